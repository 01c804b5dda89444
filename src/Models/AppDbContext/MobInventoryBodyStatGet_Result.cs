/*
 * Holds three non-nullable integer totals, each 0 until assigned.
 */
namespace Service.Models.AppDbContext
{
    public class MobInventoryBodyStatGet_Result
    {
        public Int32 UserCheckTotal { get; set; }
        public Int32 AllCheckTotal { get; set; }
        public Int32 InventoryTotal { get; set; }
    }
}
