/*
 * Mirrors StatDataBookLanguage and converts to and from it with two implicit operators, which copy
 * Id, DateValue, UnitId, LanguageCode and Count into a new object.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatDataBookLanguageAutoDTO
{

    public int Id { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public string LanguageCode { get; set; }

    public int Count { get; set; }


    //StatDataBookLanguage convert to StatDataBookLanguageAutoDTO
    public static implicit operator StatDataBookLanguageAutoDTO(StatDataBookLanguage entity)
    {
        // A null source converts to null instead of throwing.
        if (entity == null)
        {
            return null;
        }

        // LanguageCode is a string reference copied as it is, so a null code stays null, and under
        // #nullable disable the compiler gives no warning for that.
        return new StatDataBookLanguageAutoDTO
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            LanguageCode = entity.LanguageCode,
            Count = entity.Count
        };
    }


    //StatDataBookLanguageAutoDTO convert to StatDataBookLanguage
    public static implicit operator StatDataBookLanguage(StatDataBookLanguageAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        return new StatDataBookLanguage
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            LanguageCode = entity.LanguageCode,
            Count = entity.Count
        };
    }
}
