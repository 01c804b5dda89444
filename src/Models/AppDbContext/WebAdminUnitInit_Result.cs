/*
 * Describes one unit with its names, position, type, primary address and a record-unit flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminUnitInit_Result
    {
        public Int32 ID { get; set; }
        public String Name { get; set; }
        public String NameFull { get; set; }
        public String PositionName { get; set; }
        public Boolean IsRecordUnit { get; set; }
        public Int32 TypeID { get; set; }
        public String AddressPrimary { get; set; }
    }
}
