/*
 * One month's plan count for a plan column, with the year's planned total; MonthNumber is
 * nullable.
 */
namespace Service.Models.AppDbContext
{
    public class WebDataInputUnitPlanYearGet_Result
    {
        public Nullable<Int32> MonthNumber { get; set; }
        public String PlanColumnName { get; set; }
        public Int32 YearPlanCount { get; set; }
        public Int32 PlanCount { get; set; }
    }
}
