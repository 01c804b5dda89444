/*
 * Breaks a consult total into three age counters and eight type counters, all non-nullable.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingConsultGet_Result
    {
        public Int32 Count { get; set; }
        public Int32 CountAge1 { get; set; }
        public Int32 CountAge2 { get; set; }
        public Int32 CountAge3 { get; set; }
        /// <summary>
        /// The type counters cover theme, factor, library, consult and copy, plus three consult
        /// sub-kinds.
        /// </summary>
        public Int32 TypeThemeCount { get; set; }
        public Int32 TypeFactorCount { get; set; }
        public Int32 TypeLibraryCount { get; set; }
        public Int32 TypeConsultCount { get; set; }
        public Int32 TypeCopyCount { get; set; }
        public Int32 TypeConsultRemoteCount { get; set; }
        public Int32 TypeConsultOnlineCount { get; set; }
        public Int32 TypeConsultClarificationCount { get; set; }
    }
}
