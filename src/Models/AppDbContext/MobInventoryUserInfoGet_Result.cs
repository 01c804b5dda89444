/*
 * Holds a person's name parts and position as strings, plus two counts.
 */
namespace Service.Models.AppDbContext
{
    public class MobInventoryUserInfoGet_Result
    {
        public String SurName { get; set; }
        public String Name { get; set; }
        public String PositionName { get; set; }
        /// <summary>
        /// Both counts are nullable, so an absent count stays distinct from 0.
        /// </summary>
        public Nullable<Int32> SessionCount { get; set; }
        public Nullable<Int32> ItemsPrcossedCount { get; set; }
    }
}
