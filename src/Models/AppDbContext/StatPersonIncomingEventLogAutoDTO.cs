/*
 * Mirrors the six scalar columns of StatPersonIncomingEventLog and converts both ways through
 * implicit operators, so either type can be assigned where the other is expected. The
 * EventDateRange navigation has no counterpart here, so a DTO never carries it and an entity made
 * from a DTO has it null.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonIncomingEventLogAutoDTO
{
    public int Id { get; set; }

    public int EventDateRangeId { get; set; }

    public DateTime DateValue { get; set; }

    public int EventValue { get; set; }

    public bool IsAuto { get; set; }

    public int Age { get; set; }

    /// <summary>
    /// A null entity gives null instead of throwing; otherwise each of the six fields is copied
    /// into a new DTO.
    /// </summary>
    public static implicit operator StatPersonIncomingEventLogAutoDTO(StatPersonIncomingEventLog entity) => entity switch
    {
        null => null,
        _ => new StatPersonIncomingEventLogAutoDTO
        {
            Id = entity.Id,
            EventDateRangeId = entity.EventDateRangeId,
            DateValue = entity.DateValue,
            EventValue = entity.EventValue,
            IsAuto = entity.IsAuto,
            Age = entity.Age,
        },
    };

    /// <summary>
    /// Returns a new entity on every call with Id copied as given, while EventDateRange stays
    /// unset.
    /// </summary>
    public static implicit operator StatPersonIncomingEventLog(StatPersonIncomingEventLogAutoDTO entity) => entity switch
    {
        null => null,
        _ => new StatPersonIncomingEventLog
        {
            Id = entity.Id,
            EventDateRangeId = entity.EventDateRangeId,
            DateValue = entity.DateValue,
            EventValue = entity.EventValue,
            IsAuto = entity.IsAuto,
            Age = entity.Age,
        },
    };
}
