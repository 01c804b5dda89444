/*
 * Mirrors StatGivingBookLog without its Unit navigation and converts both ways through implicit
 * operators. Each operator returns null for null input and otherwise copies all fifteen scalar
 * properties into a new object. The two types must therefore gain or lose a property together to
 * stay in step.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingBookLogAutoDTO
{

    public int Id { get; set; }

    /// <summary>
    /// Both dates are non-nullable and read DateTime.MinValue when never set.
    /// </summary>
    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int PlaceId { get; set; }

    public int Age { get; set; }

    public int BookCarryTypeId { get; set; }

    public int BookTypeId { get; set; }

    public bool IsDisabled { get; set; }

    public bool IsAuto { get; set; }

    public string LanguageCode { get; set; }

    public bool IsFamily { get; set; }

    public string BookTypeCode { get; set; }

    public int BookwareType { get; set; }

    /// <summary>
    /// The only nullable value in the class: null is copied through as null rather than as 0.
    /// </summary>
    public int? BookGivingOnEventId { get; set; }


    /// <summary>
    /// Reads only scalar properties from the entity, so its Unit navigation is not used; UnitId is
    /// the only unit link the DTO holds.
    /// </summary>
    public static implicit operator StatGivingBookLogAutoDTO(StatGivingBookLog entity)
    {
        if (entity == null)
        {
            return null;
        }

        // LanguageCode and BookTypeCode are copied by reference. Because .NET strings are
        // immutable, assigning a new code to one object later replaces its reference and leaves
        // the other object's value as it was.
        return new StatGivingBookLogAutoDTO
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            PlaceId = entity.PlaceId,
            Age = entity.Age,
            BookCarryTypeId = entity.BookCarryTypeId,
            BookTypeId = entity.BookTypeId,
            IsDisabled = entity.IsDisabled,
            IsAuto = entity.IsAuto,
            LanguageCode = entity.LanguageCode,
            IsFamily = entity.IsFamily,
            BookTypeCode = entity.BookTypeCode,
            BookwareType = entity.BookwareType,
            BookGivingOnEventId = entity.BookGivingOnEventId
        };
    }


    //StatGivingBookLogAutoDTO convert to StatGivingBookLog
    public static implicit operator StatGivingBookLog(StatGivingBookLogAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        // The new entity's Unit navigation stays null, so only UnitId points to the unit.
        return new StatGivingBookLog
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            PlaceId = entity.PlaceId,
            Age = entity.Age,
            BookCarryTypeId = entity.BookCarryTypeId,
            BookTypeId = entity.BookTypeId,
            IsDisabled = entity.IsDisabled,
            IsAuto = entity.IsAuto,
            LanguageCode = entity.LanguageCode,
            IsFamily = entity.IsFamily,
            BookTypeCode = entity.BookTypeCode,
            BookwareType = entity.BookwareType,
            BookGivingOnEventId = entity.BookGivingOnEventId
        };
    }


}
