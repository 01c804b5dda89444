/*
 * Same fields as WebBookInventoryBodyItemsListGetFixed_Result, but here the IDs, the status and
 * the status date are nullable.
 */
namespace Service.Models.AppDbContext
{
    public class WebBookInventoryBodyItemsListGet_Result
    {
        /// <summary>
        /// Nullable, so a row without an item ID reads as null instead of 0.
        /// </summary>
        public Nullable<Int32> InventoryBodyItemID { get; set; }
        public Nullable<Int32> InventoryBodyID { get; set; }
        public Nullable<Int32> StatusID { get; set; }
        public Nullable<DateTime> DateStatusChange { get; set; }
        public String BookStatusName { get; set; }
        public String InventoryNo { get; set; }
        public String InventoryNoOld { get; set; }
        /// <summary>
        /// RegistrationDate is nullable in both item types.
        /// </summary>
        public Nullable<DateTime> RegistrationDate { get; set; }
        public String Crypto { get; set; }
        public String Price { get; set; }
        public String Sigla { get; set; }
        public String Barcode { get; set; }
        public String Description { get; set; }
        public String DescriptionShort { get; set; }
    }
}
