/*
 * Carries a Unit's scalar properties plus lists of room and role DTOs, and converts implicitly to
 * and from Unit, so an assignment between the two types builds a new object. Conversion copies the
 * same scalar set in each direction and nothing else. Unit's navigation properties are never read,
 * and this type's UnitRooms and UnitRoles never reach the Unit. A null on either side converts to
 * null. Because the conversions are implicit, they can occur silently wherever one type is passed
 * for the other, and each one produces a detached copy.
 */
using System.Collections.Generic;
using Service.Models.DTO;

namespace Service.Models.AppDbContext;

public class UnitAutoDTO
{
    public int Id { get; set; }

    public int? OwnerId { get; set; }

    public bool IsDeleted { get; set; }

    public bool IsRecordUnit { get; set; }

    public bool IsCentral { get; set; }

    public int? HeadLoginId { get; set; }

    public int HeadSupplyLoginId { get; set; }

    public string Name { get; set; }

    public string NameFull { get; set; }

    public string Description { get; set; }

    public string Address { get; set; }

    public int? PrimaryAddressId { get; set; }

    public int? SortWeight { get; set; }

    public int? RetailShopId { get; set; }

    public int PeopleCapacity { get; set; }

    public string SnRfidMonitoring { get; set; }

    public int LibraryNo { get; set; }

    public int LibraryType { get; set; }

    public string StockAddressing { get; set; }

    public string StockForeign { get; set; }

    public bool? HasBookCrossing { get; set; }

    public bool? HasDisabilityRamp { get; set; }

    public bool? HasDisabilityBrailleCaptions { get; set; }

    public string DisabilitiesOther { get; set; }

    public int StockCount { get; set; }

    public int? TempLibraryId { get; set; }

    public string PositionName { get; set; }

    public int ViewChildDirection { get; set; }

    public int TypeId { get; set; }

    public bool IsSubUnit { get; set; }

    public int? ParentId { get; set; }

    public int? LocationId { get; set; }

    public int? CurrencyId { get; set; }

    /// <summary>
    /// The object initializer runs after the parameterless constructor, so the result keeps
    /// UnitRooms and UnitRoles as the constructor's empty lists. Rooms and roles have to be filled
    /// in after the conversion.
    /// </summary>
    public static implicit operator UnitAutoDTO(Unit entity)
    {
        // A null Unit assigned to a UnitAutoDTO variable therefore leaves that variable null, not
        // holding default values.
        if (entity == null) return null;
        return new UnitAutoDTO()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            IsDeleted = entity.IsDeleted,
            IsRecordUnit = entity.IsRecordUnit,
            IsCentral = entity.IsCentral,
            HeadLoginId = entity.HeadLoginId,
            HeadSupplyLoginId = entity.HeadSupplyLoginId,
            Name = entity.Name,
            NameFull = entity.NameFull,
            Description = entity.Description,
            PrimaryAddressId = entity.PrimaryAddressId,
            SortWeight = entity.SortWeight,
            RetailShopId = entity.RetailShopId,
            PeopleCapacity = entity.PeopleCapacity,
            SnRfidMonitoring = entity.SnRfidMonitoring,
            LibraryNo = entity.LibraryNo,
            LibraryType = entity.LibraryType,
            StockAddressing = entity.StockAddressing,
            StockForeign = entity.StockForeign,
            HasBookCrossing = entity.HasBookCrossing,
            HasDisabilityRamp = entity.HasDisabilityRamp,
            HasDisabilityBrailleCaptions = entity.HasDisabilityBrailleCaptions,
            DisabilitiesOther = entity.DisabilitiesOther,
            StockCount = entity.StockCount,
            TempLibraryId = entity.TempLibraryId,
            PositionName = entity.PositionName,
            ViewChildDirection = entity.ViewChildDirection,
            TypeId = entity.TypeId,
            IsSubUnit = entity.IsSubUnit,
            ParentId = entity.ParentId,
            LocationId = entity.LocationId,
            CurrencyId = entity.CurrencyId,
            Address = entity.Address,
        };
    }

    /// <summary>
    /// Produces a new Unit whose navigation collections are the empty lists from Unit's own
    /// initializers and whose HeadLogin is null. Converting a Unit to the DTO and back therefore
    /// drops all of its loaded children. For example, a Unit with three UnitRooms becomes a DTO
    /// with zero UnitRooms, and then a Unit with zero.
    /// </summary>
    public static implicit operator Unit(UnitAutoDTO entity)
    {
        if (entity == null) return null;
        return new Unit()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            IsDeleted = entity.IsDeleted,
            IsRecordUnit = entity.IsRecordUnit,
            IsCentral = entity.IsCentral,
            HeadLoginId = entity.HeadLoginId,
            HeadSupplyLoginId = entity.HeadSupplyLoginId,
            Name = entity.Name,
            NameFull = entity.NameFull,
            Description = entity.Description,
            PrimaryAddressId = entity.PrimaryAddressId,
            SortWeight = entity.SortWeight,
            RetailShopId = entity.RetailShopId,
            PeopleCapacity = entity.PeopleCapacity,
            SnRfidMonitoring = entity.SnRfidMonitoring,
            LibraryNo = entity.LibraryNo,
            LibraryType = entity.LibraryType,
            StockAddressing = entity.StockAddressing,
            StockForeign = entity.StockForeign,
            HasBookCrossing = entity.HasBookCrossing,
            HasDisabilityRamp = entity.HasDisabilityRamp,
            HasDisabilityBrailleCaptions = entity.HasDisabilityBrailleCaptions,
            DisabilitiesOther = entity.DisabilitiesOther,
            StockCount = entity.StockCount,
            TempLibraryId = entity.TempLibraryId,
            PositionName = entity.PositionName,
            ViewChildDirection = entity.ViewChildDirection,
            TypeId = entity.TypeId,
            IsSubUnit = entity.IsSubUnit,
            ParentId = entity.ParentId,
            LocationId = entity.LocationId,
            CurrencyId = entity.CurrencyId,
            Address = entity.Address,
        };
    }

    /// <summary>
    /// These lists hold UnitRoomInfoDTO and UnitRoleAutoDTO, not the entity types, and the
    /// conversion operators never fill them.
    /// </summary>
    public List<UnitRoomInfoDTO> UnitRooms { get; set; }
    public List<UnitRoleAutoDTO> UnitRoles { get; set; }

    /// <summary>
    /// Both lists start empty, so code that iterates a DTO coming from either operator needs no
    /// null check.
    /// </summary>
    public UnitAutoDTO()
    {
        UnitRooms = new List<UnitRoomInfoDTO>();
        UnitRoles = new List<UnitRoleAutoDTO>();
    }
}
