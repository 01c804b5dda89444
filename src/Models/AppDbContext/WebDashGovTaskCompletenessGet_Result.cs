/*
 * Pairs a plan value with a stat value for one unit and plan index.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashGovTaskCompletenessGet_Result
    {
        public Int32 UnitID { get; set; }
        public Int32 PlanIndexID { get; set; }
        public Int32 PlanValue { get; set; }
        public Int32 StatValue { get; set; }
    }
}
