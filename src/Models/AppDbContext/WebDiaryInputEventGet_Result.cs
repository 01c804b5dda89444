/*
 * Describes one event with its type, description, planned visits, a date range and an optional
 * visit count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputEventGet_Result
    {
        public Int32 EventID { get; set; }
        public String EventName { get; set; }
        public Int32 EventTypeID { get; set; }
        public string EventDescription { get; set; }
        public Int32 EventVisitPlanCount { get; set; }
        public Int32 EventDateRangeID { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateFinish { get; set; }
        public string Img { get; set; }
        /// <summary>
        /// VisitCount is the only nullable field; DateStart and DateFinish cannot be null.
        /// </summary>
        public Nullable<Int32> VisitCount { get; set; }
    }
}
