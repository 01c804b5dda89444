/*
 * A named age range with bounds but, unlike the giving variants, no count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputInfoAgesGet_Result
    {
        public String RangeName { get; set; }
        public String RangeNameSummary { get; set; }
        public Int32 AgeMin { get; set; }
        public Int32 AgeMax { get; set; }
    }
}
