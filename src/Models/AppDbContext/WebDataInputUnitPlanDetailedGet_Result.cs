/*
 * Describes one day of a unit plan, with a time window, day flags and plan counts for one column.
 */
namespace Service.Models.AppDbContext
{
    public class WebDataInputUnitPlanDetailedGet_Result
    {
        public DateTime DateValue { get; set; }
        public Int32 TimeStart { get; set; }
        public Int32 TimeEnd { get; set; }
        /// <summary>
        /// Both flags are nullable, so each has a third, unset state.
        /// </summary>
        public Nullable<Boolean> IsDayOff { get; set; }
        public Nullable<Boolean> IsRentAvailable { get; set; }
        public String PlanColumnName { get; set; }
        public Nullable<Int32> YearPlanCount { get; set; }
        public String PlanType { get; set; }
        /// <summary>
        /// PlanCount and YearPlanCount are nullable, while TimeStart and TimeEnd are plain
        /// integers.
        /// </summary>
        public Nullable<Int32> PlanCount { get; set; }
    }
}
