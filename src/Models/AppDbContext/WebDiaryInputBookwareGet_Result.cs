/*
 * A nullable count with its type and a non-nullable plan count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputBookwareGet_Result
    {
        public Nullable<Int32> Count { get; set; }
        public Int32 BookwareType { get; set; }
        public Int32 CountPlan { get; set; }
    }
}
