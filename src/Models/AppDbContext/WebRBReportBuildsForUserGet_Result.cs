/*
 * Carries one report build: id, creation time, caption, document type and period type, plus
 * LastDateValue, which is nullable and may be unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRBReportBuildsForUserGet_Result
    {

        public int ID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Caption { get; set; }
        public string DocumentType { get; set; }
        public int DatePeriodType { get; set; }
        public Nullable<System.DateTime> LastDateValue { get; set; }
    }
}
