/*
 * One point of a date series, holding three nullable counts; the date itself is nullable too.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashSummaryGraphGet_Result
    {
        public Nullable<DateTime> Date { get; set; }
        public Nullable<Int32> Visit { get; set; }
        public Nullable<Int32> Registration { get; set; }
        public Nullable<Int32> BookGiving { get; set; }
    }
}
