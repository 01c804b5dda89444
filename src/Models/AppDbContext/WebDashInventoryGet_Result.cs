/*
 * Holds a total count and four per-state counts, all nullable integers.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashInventoryGet_Result
    {
        public Nullable<Int32> Count { get; set; }
        public Nullable<Int32> Working { get; set; }
        public Nullable<Int32> Repair { get; set; }
        public Nullable<Int32> Storage { get; set; }
        public Nullable<Int32> Killing { get; set; }
    }
}
