/*
 * Copy type for OwnerUnitScheduleDefault with the same six int properties. Its implicit operators
 * build a new object, copy each value and return null for a null source.
 */
namespace Service.Models.AppDbContext;

public class OwnerUnitScheduleDefaultAutoDTO 
{

    public int Id { get; set; }
    public int OwnerId { get; set; }
    public int LibraryTypeId { get; set; }
    /// <summary>
    /// DayOfWeek is an int here, not the System.DayOfWeek enum. The conversions pass it and the
    /// time values through without range checks.
    /// </summary>
    public int DayOfWeek { get; set; }
    public int TimeStart { get; set; }
    public int TimeEnd { get; set; }

    public static implicit operator OwnerUnitScheduleDefaultAutoDTO(OwnerUnitScheduleDefault entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerUnitScheduleDefaultAutoDTO()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            LibraryTypeId = entity.LibraryTypeId,
            DayOfWeek = entity.DayOfWeek,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
        };
        return result;
    }

    /// <summary>
    /// Nothing checks that TimeStart comes before TimeEnd; whatever pair the DTO holds reaches the
    /// entity.
    /// </summary>
    public static implicit operator OwnerUnitScheduleDefault(OwnerUnitScheduleDefaultAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerUnitScheduleDefault()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            LibraryTypeId = entity.LibraryTypeId,
            DayOfWeek = entity.DayOfWeek,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
        };
        return result;
    }
}
