/*
 * Mirrors StatGivingDocLog without its Unit navigation. Two implicit operators return null for
 * null input and otherwise copy the seven scalar properties into a new object.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingDocLogAutoDTO
{
    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int Age { get; set; }

    public int BookCarryTypeId { get; set; }

    /// <summary>
    /// IsAuto is a plain bool and reads false when never set, and the conversions pass that value
    /// on as it is.
    /// </summary>
    public bool IsAuto { get; set; }

    //StatGivingDocLog convert to StatGivingDocLogAutoDTO
    public static implicit operator StatGivingDocLogAutoDTO(StatGivingDocLog entity)
    {
        if (entity == null)
        {
            return null;
        }

        // Only value types are copied, so the DTO and the entity change independently afterwards.
        return new StatGivingDocLogAutoDTO
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            Age = entity.Age,
            BookCarryTypeId = entity.BookCarryTypeId,
            IsAuto = entity.IsAuto
        };
    }


    //StatGivingDocLogAutoDTO convert to StatGivingDocLog
    public static implicit operator StatGivingDocLog(StatGivingDocLogAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        // Unit is not set on the new entity, so only UnitId links it to a unit.
        return new StatGivingDocLog
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            Age = entity.Age,
            BookCarryTypeId = entity.BookCarryTypeId,
            IsAuto = entity.IsAuto
        };
    }
}
