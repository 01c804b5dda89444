/*
 * Flattens StatPersonRegisteredLog to its thirteen scalar columns and converts back, with both
 * implicit operators returning null for null input. Nothing is checked on the way: RemoteType and
 * PersonTypeId pass through as plain integers, so a value outside the codes listed on the entity
 * is copied unchanged. The Unit navigation is left out in both directions.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonRegisteredLogAutoDTO
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime DateValue { get; set; }

    public int LoginId { get; set; }

    public int PersonAge { get; set; }

    public int PersonTypeId { get; set; }

    public bool IsMale { get; set; }

    /// <summary>
    /// Kept nullable so that a null on the entity survives the round trip instead of being forced
    /// to true or false.
    /// </summary>
    public bool? IsActualNew { get; set; }

    public bool IsAuto { get; set; }

    public bool IsDisabledPerson { get; set; }

    /// <summary>
    /// Copied as is with no range check, so 2 in gives 2 out and an unlisted 7 also gives 7.
    /// </summary>
    public int RemoteType { get; set; }

    public bool IsFamily { get; set; }

    /// <summary>
    /// Null gives null; otherwise a new DTO receives all thirteen values, IsActualNew with its null
    /// state intact.
    /// </summary>
    public static implicit operator StatPersonRegisteredLogAutoDTO(StatPersonRegisteredLog entity) => entity switch
    {
        null => null,
        _ => new StatPersonRegisteredLogAutoDTO
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            LoginId = entity.LoginId,
            PersonAge = entity.PersonAge,
            PersonTypeId = entity.PersonTypeId,
            IsMale = entity.IsMale,
            IsActualNew = entity.IsActualNew,
            IsAuto = entity.IsAuto,
            IsDisabledPerson = entity.IsDisabledPerson,
            RemoteType = entity.RemoteType,
            IsFamily = entity.IsFamily,
        },
    };

    /// <summary>
    /// Builds a fresh entity from the thirteen values and leaves Unit null, so only UnitId links it
    /// to a unit.
    /// </summary>
    public static implicit operator StatPersonRegisteredLog(StatPersonRegisteredLogAutoDTO entity) => entity switch
    {
        null => null,
        _ => new StatPersonRegisteredLog
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            LoginId = entity.LoginId,
            PersonAge = entity.PersonAge,
            PersonTypeId = entity.PersonTypeId,
            IsMale = entity.IsMale,
            IsActualNew = entity.IsActualNew,
            IsAuto = entity.IsAuto,
            IsDisabledPerson = entity.IsDisabledPerson,
            RemoteType = entity.RemoteType,
            IsFamily = entity.IsFamily,
        },
    };
}
