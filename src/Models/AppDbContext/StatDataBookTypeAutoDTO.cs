/*
 * Mirrors StatDataBookType and converts both ways through implicit operators. Each operator
 * returns null for null input and otherwise builds a new object with the five values copied
 * across.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatDataBookTypeAutoDTO
{


    public int Id { get; set; }

    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public string BookCode { get; set; }

    public int Count { get; set; }


    //StatDataBookType convert to StatDataBookTypeAutoDTO
    public static implicit operator StatDataBookTypeAutoDTO(StatDataBookType entity)
    {
        if (entity == null)
        {
            return null;
        }

        // BookCode is copied by reference and may be null, since #nullable disable turns off the
        // compiler's null checks on strings.
        return new StatDataBookTypeAutoDTO
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            BookCode = entity.BookCode,
            Count = entity.Count
        };
    }


    //StatDataBookTypeAutoDTO convert to StatDataBookType
    public static implicit operator StatDataBookType(StatDataBookTypeAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }

        // The new entity does not depend on its source once built.
        return new StatDataBookType
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
            UnitId = entity.UnitId,
            BookCode = entity.BookCode,
            Count = entity.Count
        };
    }
}
