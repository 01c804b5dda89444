
/*
 * A unit's pair of integer meter input date restriction values, identified by UnitId, with a Unit
 * link.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigMeterRestriction
{
    public int UnitId { get; set; }

    public int MeterInputDateRestrictionStart { get; set; }

    public int MeterInputDateRestrictionFinish { get; set; }

    public virtual Unit Unit { get; set; }
}
