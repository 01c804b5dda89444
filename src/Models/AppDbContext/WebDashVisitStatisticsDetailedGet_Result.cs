/*
 * One date and entry name, with nullable in and out counts.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashVisitStatisticsDetailedGet_Result
    {
        public Nullable<DateTime> DateValue { get; set; }
        public String EntryName { get; set; }
        public Nullable<Int32> In { get; set; }
        public Nullable<Int32> Out { get; set; }
    }
}
