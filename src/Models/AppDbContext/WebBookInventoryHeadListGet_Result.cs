/*
 * Describes one inventory head with dates, a caption, its main unit, a body count and five book
 * totals.
 */
namespace Service.Models.AppDbContext
{
    public class WebBookInventoryHeadListGet_Result
    {
        public Int32 ID { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Unlike DateCreated, DateClosed is nullable.
        /// </summary>
        public Nullable<DateTime> DateClosed { get; set; }
        public String Caption { get; set; }
        public Int32 MainUnitID { get; set; }
        public String MainUnitName { get; set; }
        public String MainUnitAddress { get; set; }
        /// <summary>
        /// BodyCount and the five totals are nullable, matching the totals on
        /// WebBookInventoryBodyListGet_Result.
        /// </summary>
        public Nullable<Int32> BodyCount { get; set; }
        public Nullable<Int32> TotalBookCount1 { get; set; }
        public Nullable<Int32> TotalBookCount2 { get; set; }
        public Nullable<Int32> TotalBookCount3 { get; set; }
        public Nullable<Int32> TotalBookCount4 { get; set; }
        public Nullable<Int32> TotalBookCount5 { get; set; }
    }
}
