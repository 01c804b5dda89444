/*
 * Links a unit to a master unit, with its type and record flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebCommonLocationUnitsSubordinationGet_Result
    {
        public Int32 UnitID { get; set; }
        public Int32 TypeID { get; set; }
        public Boolean IsRecordUnit { get; set; }
        /// <summary>
        /// Nullable, so a row without a master ID holds null.
        /// </summary>
        public Nullable<Int32> UnitMasterID { get; set; }
    }
}
