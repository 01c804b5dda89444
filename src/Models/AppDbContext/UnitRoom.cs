/*
 * Entity describing a room of a unit: its texts, three capacities, rent settings, floor, area,
 * optional logo and address ids, and an equipment list held as one string.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitRoom
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string DescriptionFull { get; set; }

    public int CapacityCommon { get; set; }

    public int CapacitySeat { get; set; }

    public int CapacityWorkplace { get; set; }

    public bool IsRentAllowed { get; set; }

    public double RentPrice { get; set; }

    public Guid? Logo { get; set; }

    public int Floor { get; set; }

    public int? UnitAddressId { get; set; }

    public double Square { get; set; }

    /// <summary>
    /// Stored as a single string, which this class neither parses nor checks.
    /// </summary>
    public string EquipmentJsonArray { get; set; }

    public virtual Unit Unit { get; set; }
}
