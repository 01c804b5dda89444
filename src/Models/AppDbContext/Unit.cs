/*
 * Describes a unit row: its own scalar settings, nullable ids for owner, parent, head login,
 * primary address, location and currency, and navigation properties to the configuration, event,
 * schedule, role, room and statistics records linked to it. Every collection property starts as an
 * empty List, so children can be added to a freshly constructed Unit without a null check.
 * UnitAutoDTO converts to and from this type and copies only the scalar properties.
 */
using System.Collections;
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public class Unit
{
    public int Id { get; set; }

    /// <summary>
    /// Nullable ids such as this one can hold null. Non-nullable ints such as PeopleCapacity and
    /// StockCount fall back to 0 when they are never assigned.
    /// </summary>
    public int? OwnerId { get; set; }

    public bool IsDeleted { get; set; }

    public bool IsRecordUnit { get; set; }

    public bool IsCentral { get; set; }

    public int? HeadLoginId { get; set; }

    /// <summary>
    /// Unlike HeadLoginId this id is non-nullable, so a Unit that never sets it carries 0.
    /// </summary>
    public int HeadSupplyLoginId { get; set; }

    public string Name { get; set; }

    public string NameFull { get; set; }

    public string Address { get; set; }

    public string Description { get; set; }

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

    /// <summary>
    /// This flag is set independently of ParentId, and this class does not derive one from the
    /// other.
    /// </summary>
    public bool IsSubUnit { get; set; }

    public int? ParentId { get; set; }

    public int? LocationId { get; set; }

    public int? CurrencyId { get; set; }

    /// <summary>
    /// Navigation properties are virtual, so a derived type can override them. UnitAutoDTO copies
    /// none of them, in either direction.
    /// </summary>
    public virtual AuthLogin HeadLogin { get; set; }

    public virtual ICollection<AuthLoginExtend> AuthLoginExtends { get; set; } = new List<AuthLoginExtend>();

    public virtual ICollection<StatData1236> StatData1236s { get; set; } = new List<StatData1236>();

    public virtual ICollection<StatData1236x> StatData1236xes { get; set; } = new List<StatData1236x>();

    public virtual ICollection<StatGivingBookLog> StatGivingBookLogs { get; set; } = new List<StatGivingBookLog>();

    public virtual ICollection<StatGivingConsultLog> StatGivingConsultLogs { get; set; } = new List<StatGivingConsultLog>();

    public virtual ICollection<StatGivingDocLog> StatGivingDocLogs { get; set; } = new List<StatGivingDocLog>();

    public virtual ICollection<StatGivingOtherLog> StatGivingOtherLogs { get; set; } = new List<StatGivingOtherLog>();

    public virtual ICollection<StatPersonIncomingLog> StatPersonIncomingLogs { get; set; } = new List<StatPersonIncomingLog>();

    public virtual ICollection<StatPersonRegisteredLog> StatPersonRegisteredLogs { get; set; } = new List<StatPersonRegisteredLog>();

    /// <summary>
    /// These two are single references rather than collections. UnitConfigHdemailTemplate and
    /// UnitConfigMeterRestriction carry a UnitId but no Id of their own.
    /// </summary>
    public virtual UnitConfigHdemailTemplate UnitConfigHdemailTemplate { get; set; }

    public virtual UnitConfigMeterRestriction UnitConfigMeterRestriction { get; set; }

    public virtual ICollection<UnitConfigAgeRange> UnitConfigAgeRanges { get; set; } = new List<UnitConfigAgeRange>();

    public virtual ICollection<UnitConfigBookLanguage> UnitConfigBookLanguages { get; set; } = new List<UnitConfigBookLanguage>();

    /// <summary>
    /// UnitConfigBookType links back to its Unit through LocationId and a navigation named
    /// Location, not through a UnitId property.
    /// </summary>
    public virtual ICollection<UnitConfigBookType> UnitConfigBookTypes { get; set; } = new List<UnitConfigBookType>();

    public virtual ICollection<UnitConfigDirEventCelebration> UnitConfigDirEventCelebrations { get; set; } = new List<UnitConfigDirEventCelebration>();

    public virtual ICollection<UnitConfigDirEventKind> UnitConfigDirEventKinds { get; set; } = new List<UnitConfigDirEventKind>();

    public virtual ICollection<UnitConfigDirEventTrend> UnitConfigDirEventTrends { get; set; } = new List<UnitConfigDirEventTrend>();

    public virtual ICollection<UnitEvent> UnitEvents { get; set; } = new List<UnitEvent>();

    public virtual ICollection<UnitHistoryOfHead> UnitHistoryOfHeads { get; set; } = new List<UnitHistoryOfHead>();

    public virtual ICollection<UnitPlan> UnitPlans { get; set; } = new List<UnitPlan>();

    public virtual ICollection<UnitRole> UnitRoles { get; set; } = new List<UnitRole>();

    public virtual ICollection<UnitRoom> UnitRooms { get; set; } = new List<UnitRoom>();

    public virtual ICollection<UnitScheduleChange> UnitScheduleChanges { get; set; } = new List<UnitScheduleChange>();

    public virtual ICollection<UnitSchedule> UnitSchedules { get; set; } = new List<UnitSchedule>();

    public virtual ICollection<UnitTerritory> UnitTerritories { get; set; } = new List<UnitTerritory>();
}
