/*
 * Converts between UnitScheduleChange and a DTO holding the same seven scalar values. Each
 * direction creates a new object, so later edits on one side do not reach the other. A null input
 * gives null.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitScheduleChangeAutoDTO
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateValue { get; set; }

    public int TimeStart { get; set; }

    public int TimeEnd { get; set; }

    public int? ChangingOrderId { get; set; }

    public string ChangingReason { get; set; }

    /// <summary>
    /// ChangingOrderId may be null and stays null. ChangingReason may be any string, including
    /// null.
    /// </summary>
    public static implicit operator UnitScheduleChangeAutoDTO(UnitScheduleChange entity)
    {
        // A null change yields a null DTO.
        if (entity == null) return null;

        return new UnitScheduleChangeAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateValue = entity.DateValue,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
            ChangingOrderId = entity.ChangingOrderId,
            ChangingReason = entity.ChangingReason
        };
    }

    /// <summary>
    /// The new entity has a null Unit reference. Times are copied without checking that the start
    /// comes before the end.
    /// </summary>
    public static implicit operator UnitScheduleChange(UnitScheduleChangeAutoDTO entity)
    {
        if (entity == null) return null;

        return new UnitScheduleChange()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateValue = entity.DateValue,
            TimeStart = entity.TimeStart,
            TimeEnd = entity.TimeEnd,
            ChangingOrderId = entity.ChangingOrderId,
            ChangingReason = entity.ChangingReason
        };
    }
}
