/*
 * Describes one named age range for a unit, bounded by the integers AgeMin and AgeMax.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminConfigAgeRangesGet_Result
    {
        /// <summary>
        /// IsInherit is a nullable bool, so it has three states: true, false and null.
        /// </summary>
        public Boolean? IsInherit { get; set; }
        public Int32 ID { get; set; }
        public Int32 UnitID { get; set; }
        public String RangeName { get; set; }
        public String RangeNameSummary { get; set; }
        public Int32 AgeMin { get; set; }
        public Int32 AgeMax { get; set; }
    }
}
