/*
 * Converts between UnitRoom and its DTO through two implicit operators, so either type can be
 * assigned to a variable of the other. Each operator builds a new object and copies all fifteen
 * scalar values, while the Unit navigation stays out of the DTO. A null input gives null in both
 * directions.
 */
using System;

namespace Service.Models.AppDbContext;

/// <summary>
/// Scalar copy of a room.
/// </summary>
public class UnitRoomAutoDTO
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

    /// <summary>
    /// Copied as a double with no rounding, for example 1250.75 arrives unchanged. Whether rent is
    /// allowed is kept separately in IsRentAllowed, and neither value is checked against the other.
    /// </summary>
    public double RentPrice { get; set; }

    /// <summary>
    /// A null logo id stays null and is not replaced by a default.
    /// </summary>
    public Guid? Logo { get; set; }

    public int Floor { get; set; }

    public int? UnitAddressId { get; set; }

    public double Square { get; set; }

    /// <summary>
    /// The equipment string is handed over as it is. A caller that needs the items must parse it.
    /// </summary>
    public string EquipmentJsonArray { get; set; }

    /// <summary>
    /// Capacities, floor and square are copied without any range or consistency check, so for
    /// example a seat capacity larger than the common capacity passes through.
    /// </summary>
    public static implicit operator UnitRoomAutoDTO(UnitRoom entity)
    {
        // A null room yields a null DTO.
        if (entity == null) return null;

        return new UnitRoomAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Name = entity.Name,
            Description = entity.Description,
            DescriptionFull = entity.DescriptionFull,
            CapacityCommon = entity.CapacityCommon,
            CapacitySeat = entity.CapacitySeat,
            CapacityWorkplace = entity.CapacityWorkplace,
            IsRentAllowed = entity.IsRentAllowed,
            RentPrice = entity.RentPrice,
            Logo = entity.Logo,
            Floor = entity.Floor,
            UnitAddressId = entity.UnitAddressId,
            Square = entity.Square,
            EquipmentJsonArray = entity.EquipmentJsonArray
        };
    }

    /// <summary>
    /// The new entity is not attached to any context, its Unit reference is null, and UnitAddressId
    /// keeps its null when the DTO has none.
    /// </summary>
    public static implicit operator UnitRoom(UnitRoomAutoDTO entity)
    {
        if (entity == null) return null;

        return new UnitRoom()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Name = entity.Name,
            Description = entity.Description,
            DescriptionFull = entity.DescriptionFull,
            CapacityCommon = entity.CapacityCommon,
            CapacitySeat = entity.CapacitySeat,
            CapacityWorkplace = entity.CapacityWorkplace,
            IsRentAllowed = entity.IsRentAllowed,
            RentPrice = entity.RentPrice,
            Logo = entity.Logo,
            Floor = entity.Floor,
            UnitAddressId = entity.UnitAddressId,
            Square = entity.Square,
            EquipmentJsonArray = entity.EquipmentJsonArray
        };
    }
}
