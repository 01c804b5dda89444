/*
 * Copies the eight scalar columns of StatPersonIncomingLog into a flat object and back through a
 * pair of implicit operators. The Unit navigation has no counterpart here, so a DTO never carries
 * the related unit and an entity made from a DTO has Unit null. A column added to the entity needs
 * a matching property here and a line in both operators.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonIncomingLogAutoDTO
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public int LoginId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime DateValue { get; set; }

    public int IncomingValue { get; set; }

    public bool IsAuto { get; set; }

    public int PlaceId { get; set; }


    /// <summary>
    /// Null maps to null; DateCreated and DateValue are copied separately, so neither is derived
    /// from the other.
    /// </summary>
    public static implicit operator StatPersonIncomingLogAutoDTO(StatPersonIncomingLog entity) => entity switch
    {
        null => null,
        _ => new StatPersonIncomingLogAutoDTO
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            LoginId = entity.LoginId,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            IncomingValue = entity.IncomingValue,
            IsAuto = entity.IsAuto,
            PlaceId = entity.PlaceId,
        },
    };

    /// <summary>
    /// Builds a new entity each time with all eight fields copied, Id included, and Unit left
    /// unset.
    /// </summary>
    public static implicit operator StatPersonIncomingLog(StatPersonIncomingLogAutoDTO entity) => entity switch
    {
        null => null,
        _ => new StatPersonIncomingLog
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            LoginId = entity.LoginId,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            IncomingValue = entity.IncomingValue,
            IsAuto = entity.IsAuto,
            PlaceId = entity.PlaceId,
        },
    };
}
