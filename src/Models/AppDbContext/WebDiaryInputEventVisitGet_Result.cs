/*
 * A nullable visit count keyed by event type ID.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputEventVisitGet_Result
    {
        public Nullable<Int32> Count { get; set; }
        public Int32 EventTypeID { get; set; }
    }
}
