/*
 * Mirrors StatDataEventDateRange without its UnitEventDate navigation and converts both ways
 * through implicit operators. Each operator returns null for null input and otherwise copies the
 * Id, the foreign key, the date and the ten count properties into a new object.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatDataEventDateRangeAutoDTO
{
    public int Id { get; set; }

    /// <summary>
    /// This is the only link to the related UnitEventDate that survives conversion, because the
    /// navigation object itself is not copied.
    /// </summary>
    public int UnitEventDateId { get; set; }

    public DateTime DateValue { get; set; }

    /// <summary>
    /// All count properties are plain int and read 0 when never set, and the conversions pass that
    /// 0 on unchanged.
    /// </summary>
    public int CountPersonDisabled { get; set; }

    public int CountPersonMigrant { get; set; }

    public int CountPersonOther { get; set; }

    public int CountAge1 { get; set; }

    public int CountAge2 { get; set; }

    public int CountAge3 { get; set; }

    public int CountOnlineAge1 { get; set; }

    public int CountOnlineAge2 { get; set; }

    public int CountOnlineAge3 { get; set; }

    public int CountGiveDoc { get; set; }


    //StatDataEventDateRange convert to StatDataEventDateRangeAutoDTO
    public static implicit operator StatDataEventDateRangeAutoDTO(StatDataEventDateRange entity)
    {
        if (entity == null)
        {
            return null;
        }

        // Only scalar properties are read, so the entity's UnitEventDate navigation is not touched
        // here.
        return new StatDataEventDateRangeAutoDTO
        {
            Id = entity.Id,
            UnitEventDateId = entity.UnitEventDateId,
            DateValue = entity.DateValue,
            CountPersonDisabled = entity.CountPersonDisabled,
            CountPersonMigrant = entity.CountPersonMigrant,
            CountPersonOther = entity.CountPersonOther,
            CountAge1 = entity.CountAge1,
            CountAge2 = entity.CountAge2,
            CountAge3 = entity.CountAge3,
            CountOnlineAge1 = entity.CountOnlineAge1,
            CountOnlineAge2 = entity.CountOnlineAge2,
            CountOnlineAge3 = entity.CountOnlineAge3,
            CountGiveDoc = entity.CountGiveDoc
        };
    }


    //StatDataEventDateRangeAutoDTO convert to StatDataEventDateRange
    public static implicit operator StatDataEventDateRange(StatDataEventDateRangeAutoDTO entity)
    {
        // A null DTO yields a null entity.
        if (entity == null)
        {
            return null;
        }

        // The new entity's UnitEventDate navigation is left null, so only UnitEventDateId
        // identifies the related record.
        return new StatDataEventDateRange
        {
            Id = entity.Id,
            UnitEventDateId = entity.UnitEventDateId,
            DateValue = entity.DateValue,
            CountPersonDisabled = entity.CountPersonDisabled,
            CountPersonMigrant = entity.CountPersonMigrant,
            CountPersonOther = entity.CountPersonOther,
            CountAge1 = entity.CountAge1,
            CountAge2 = entity.CountAge2,
            CountAge3 = entity.CountAge3,
            CountOnlineAge1 = entity.CountOnlineAge1,
            CountOnlineAge2 = entity.CountOnlineAge2,
            CountOnlineAge3 = entity.CountOnlineAge3,
            CountGiveDoc = entity.CountGiveDoc
        };
    }
}
