/*
 * Mirrors StatGivingOtherLog without its Unit navigation and converts both ways through implicit
 * operators. Each operator returns null for null input and otherwise copies the seven scalar
 * properties into a new object.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingOtherLogAutoDTO
{
    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int OtherPlaceId { get; set; }

    /// <summary>
    /// Quan is a plain int, so after conversion a value that was never set and a real 0 cannot be
    /// told apart.
    /// </summary>
    public int Quan { get; set; }

    public bool IsAuto { get; set; }

    //StatGivingOtherLog convert to StatGivingOtherLogAutoDTO
    public static implicit operator StatGivingOtherLogAutoDTO(StatGivingOtherLog entity)
    {
        if (entity == null)
        {
            return null;
        }

        // The trailing comma after IsAuto is allowed in C# object initializers and changes
        // nothing.
        return new StatGivingOtherLogAutoDTO
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            OtherPlaceId = entity.OtherPlaceId,
            Quan = entity.Quan,
            IsAuto = entity.IsAuto,
        };
    }


    //StatGivingOtherLogAutoDTO convert to StatGivingOtherLog
    public static implicit operator StatGivingOtherLog(StatGivingOtherLogAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        // Unit stays null on the created entity.
        return new StatGivingOtherLog
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            OtherPlaceId = entity.OtherPlaceId,
            Quan = entity.Quan,
            IsAuto = entity.IsAuto,
        };
    }
}
