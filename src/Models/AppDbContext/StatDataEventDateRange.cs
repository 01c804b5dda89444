/*
 * Holds a set of integer counts for one DateValue, tied to a UnitEventDate through
 * UnitEventDateId.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatDataEventDateRange
{

    public int Id { get; set; }

    public int UnitEventDateId { get; set; }

    public DateTime DateValue { get; set; }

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

    /// <summary>
    /// Virtual navigation to the linked UnitEventDate; the AutoDTO conversions copy only
    /// UnitEventDateId, not this object.
    /// </summary>
    public virtual UnitEventDate UnitEventDate { get; set; }


}
