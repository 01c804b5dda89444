/*
 * Describes one inventory item with its status, numbers, registration date and descriptive
 * strings.
 */
namespace Service.Models.AppDbContext
{
    public class WebBookInventoryBodyItemsListGetFixed_Result
    {
        /// <summary>
        /// The identifiers, StatusID and DateStatusChange are non-nullable here, while
        /// WebBookInventoryBodyItemsListGet_Result holds the same fields as nullable.
        /// </summary>
        public Int32 InventoryBodyItemID { get; set; }
        public Int32 InventoryBodyID { get; set; }
        public Int32 StatusID { get; set; }
        public DateTime DateStatusChange { get; set; }
        public String BookStatusName { get; set; }
        public String InventoryNo { get; set; }
        public String InventoryNoOld { get; set; }
        public Nullable<DateTime> RegistrationDate { get; set; }
        public String Crypto { get; set; }
        /// <summary>
        /// Price is held as a string, not as a number.
        /// </summary>
        public String Price { get; set; }
        public String Sigla { get; set; }
        public String Barcode { get; set; }
        public String Description { get; set; }
        public String DescriptionShort { get; set; }
    }
}
