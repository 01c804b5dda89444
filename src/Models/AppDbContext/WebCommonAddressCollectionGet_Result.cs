/*
 * Pairs an address ID and its unit ID with the full address text.
 */
namespace Service.Models.AppDbContext
{
    public class WebCommonAddressCollectionGet_Result
    {
        public Int32 ID { get; set; }
        public Int32 UnitID { get; set; }
        public String AddressFull { get; set; }
    }
}
