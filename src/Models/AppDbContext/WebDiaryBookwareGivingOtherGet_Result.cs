/*
 * Pairs an ID with a non-nullable count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingOtherGet_Result
    {
        public Int32 ID { get; set; }
        public Int32 Count { get; set; }
    }
}
