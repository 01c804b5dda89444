/*
 * One date with nullable in and out counts, without the entry name of the detailed variant.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashVisitStatisticsGet_Result
    {
        public Nullable<DateTime> DateValue { get; set; }
        public Nullable<Int32> In { get; set; }
        public Nullable<Int32> Out { get; set; }
    }
}
