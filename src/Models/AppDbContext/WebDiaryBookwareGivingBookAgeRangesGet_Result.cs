/*
 * Pairs a named age range, bounded by AgeMin and AgeMax, with a nullable count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingBookAgeRangesGet_Result
    {
        public String RangeName { get; set; }
        public String RangeNameSummary { get; set; }
        public Int32 AgeMin { get; set; }
        public Int32 AgeMax { get; set; }
        public Nullable<Int32> Count { get; set; }
    }
}
