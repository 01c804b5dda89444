/*
 * Maps a plan index ID and its owner ID to a plan column name.
 */
namespace Service.Models.AppDbContext
{
    public class WebDataInputOwnerPlanIndexesGet_Result
    {
        public Int32 ID { get; set; }
        public Int32 OwnerID { get; set; }
        public string PlanColumnName { get; set; }
    }
}
