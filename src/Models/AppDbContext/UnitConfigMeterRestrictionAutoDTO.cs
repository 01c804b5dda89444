
/*
 * Flat copy of UnitConfigMeterRestriction's UnitId and its two restriction integers. The implicit
 * conversions in both directions build new objects and map null to null.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigMeterRestrictionAutoDTO 
{
    public int UnitId { get; set; }

    /// <summary>
    /// Start and Finish are plain ints copied unchanged, and neither conversion compares them. A
    /// pair such as 25 and 5 passes through as it is.
    /// </summary>
    public int MeterInputDateRestrictionStart { get; set; }

    public int MeterInputDateRestrictionFinish { get; set; }
    public static implicit operator UnitConfigMeterRestrictionAutoDTO(UnitConfigMeterRestriction entity)
    {
        if (entity == null) return null;
        return new UnitConfigMeterRestrictionAutoDTO()
        {
            UnitId = entity.UnitId,
            MeterInputDateRestrictionStart = entity.MeterInputDateRestrictionStart,
            MeterInputDateRestrictionFinish = entity.MeterInputDateRestrictionFinish,
        };
    }

    public static implicit operator UnitConfigMeterRestriction(UnitConfigMeterRestrictionAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigMeterRestriction()
        {
            UnitId = entity.UnitId,
            MeterInputDateRestrictionStart = entity.MeterInputDateRestrictionStart,
            MeterInputDateRestrictionFinish = entity.MeterInputDateRestrictionFinish,
        };
    }
}
