/*
 * Carries a single nullable integer value, ColValue, which may be absent.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRBDataValueFromSourceGet_Result
    {
        public Nullable<int> ColValue { get; set; }
    }
}
