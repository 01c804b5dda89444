/*
 * Pairs a plan column name with its yearly plan count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDataInputUnitPlanIndexesGet_Result
    {
        public string PlanColumnName { get; set; }
        public Int32 PlanYearCount { get; set; }
    }
}
