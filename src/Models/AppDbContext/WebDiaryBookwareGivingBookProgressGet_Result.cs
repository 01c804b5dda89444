/*
 * Pairs an actual count with its planned count, both non-nullable.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingBookProgressGet_Result
    {
        public Int32 Count { get; set; }
        public Int32 CountPlan { get; set; }
    }
}
