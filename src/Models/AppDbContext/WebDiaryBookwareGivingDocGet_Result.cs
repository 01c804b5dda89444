/*
 * Holds a document total and three age counters, all non-nullable integers.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingDocGet_Result
    {
        public Int32 Count { get; set; }
        public Int32 CountAge1 { get; set; }
        public Int32 CountAge2 { get; set; }
        public Int32 CountAge3 { get; set; }
    }
}
