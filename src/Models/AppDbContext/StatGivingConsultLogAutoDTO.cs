/*
 * Mirrors StatGivingConsultLog without its Unit navigation and converts both ways through implicit
 * operators, which copy the seven scalar properties into a new object.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingConsultLogAutoDTO
{
    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int Age { get; set; }

    public int ConsultCarryTypeId { get; set; }

    public bool IsAuto { get; set; }


    //StatGivingConsultLog convert to StatGivingConsultLogAutoDTO
    public static implicit operator StatGivingConsultLogAutoDTO(StatGivingConsultLog entity)
    {
        // A null input gives a null output instead of an exception.
        if (entity == null)
        {
            return null;
        }

        // All copied values are value types here, so the DTO shares no state with the entity it
        // came from.
        return new StatGivingConsultLogAutoDTO
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            Age = entity.Age,
            ConsultCarryTypeId = entity.ConsultCarryTypeId,
            IsAuto = entity.IsAuto
        };
    }


    //StatGivingConsultLogAutoDTO convert to StatGivingConsultLog
    public static implicit operator StatGivingConsultLog(StatGivingConsultLogAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        // The Unit navigation on the new entity is left null, so UnitId alone carries the link.
        return new StatGivingConsultLog
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            Age = entity.Age,
            ConsultCarryTypeId = entity.ConsultCarryTypeId,
            IsAuto = entity.IsAuto
        };
    }
}
