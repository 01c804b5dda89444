/*
 * Converts between UnitSchedule and a DTO of its scalar fields. Each direction builds a new
 * object, and null gives null.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitScheduleAutoDTO
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateScheduleStarts { get; set; }

    public int TimeStart { get; set; }

    public int TimeEnd { get; set; }

    public int DayOfWeek { get; set; }
    /// <summary>
    /// TimeStart, TimeEnd and DayOfWeek are copied as raw integers, with no range check or
    /// conversion to time types.
    /// </summary>
    public static implicit operator UnitScheduleAutoDTO(UnitSchedule entity)
    {
        if (entity == null) return null;

        return new UnitScheduleAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateScheduleStarts = entity.DateScheduleStarts,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
            DayOfWeek = entity.DayOfWeek
        };
    }

    /// <summary>
    /// The new entity's Unit reference is null. Its date keeps its DateTime Kind because the value
    /// is copied as it is.
    /// </summary>
    public static implicit operator UnitSchedule(UnitScheduleAutoDTO entity)
    {
        if (entity == null) return null;

        return new UnitSchedule()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateScheduleStarts = entity.DateScheduleStarts,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
            DayOfWeek = entity.DayOfWeek
        };
    }
}
