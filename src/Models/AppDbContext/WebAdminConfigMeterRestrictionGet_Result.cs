/*
 * Holds a unit's start and finish restriction values as plain integers, with a nullable IsInherit
 * flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminConfigMeterRestrictionGet_Result
    {
        public Boolean? IsInherit { get; set; }
        public Int32 UnitID { get; set; }
        public Int32 MeterInputDateRestrictionStart { get; set; }
        public Int32 MeterInputDateRestrictionFinish { get; set; }
    }
}
