/*
 * Wraps one nullable integer named Int, which stays null when no value is set.
 */
namespace Service.Models.AppDbContext
{
    public class WebBookInventoryBodyItemsListCountGet_Result
    {
        public Nullable<Int32> Int { get; set; }
    }
}
