/*
 * Describes one inventory body for a unit, with creation and optional closing dates, a user count
 * and five book totals.
 */
namespace Service.Models.AppDbContext
{
    public class WebBookInventoryBodyListGet_Result
    {
        public Int32 ID { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// DateClosed is nullable; null means no closing date is set.
        /// </summary>
        public Nullable<DateTime> DateClosed { get; set; }
        public Int32 UnitID { get; set; }
        public String UnitName { get; set; }
        public Int32 UserCount { get; set; }
        /// <summary>
        /// The five totals are numbered 1 to 5, and each may be null.
        /// </summary>
        public Nullable<Int32> TotalBookCount1 { get; set; }
        public Nullable<Int32> TotalBookCount2 { get; set; }
        public Nullable<Int32> TotalBookCount3 { get; set; }
        public Nullable<Int32> TotalBookCount4 { get; set; }
        public Nullable<Int32> TotalBookCount5 { get; set; }
    }
}
