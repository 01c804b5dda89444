/*
 * Names a unit ID together with a start date and an end date.
 */
using System;

namespace Service.Models.DTO
{
    public class DiarySummaryGetParams
    {
        public int unitID { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
    }
}
