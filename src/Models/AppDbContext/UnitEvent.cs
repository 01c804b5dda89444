/*
 * Describes one event of a unit: descriptive text, classification ids, venue and audience limits,
 * staff ids, accessibility flags, price, three attached file references, and child collections for
 * dates, social media and workers. Non-nullable int ids such as EventTypeId and CreatorId default
 * to 0 when unset, while ChamberId and HdticketId may be null.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public class UnitEvent
{
    public int Id { get; set; }

    /// <summary>
    /// This property is non-nullable, so an event created without setting it carries
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DateCreated { get; set; }

    public int UnitId { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public int EventTypeId { get; set; }

    public int EventKindId { get; set; }

    public int EventTrendId { get; set; }

    public int EventCelebrationId { get; set; }

    public int EventReasonId { get; set; }

    public int EventFormatId { get; set; }

    public int EventPlaceId { get; set; }

    public bool IsFree { get; set; }

    public int? ChamberId { get; set; }

    public string Address { get; set; }

    public bool IsNoLockChamber { get; set; }

    public bool IsStream { get; set; }

    public int CreatorId { get; set; }

    public int OrganisatorId { get; set; }

    public int CuratorId { get; set; }

    public int AgeMin { get; set; }

    public int AgeMax { get; set; }

    public int AgeCensor { get; set; }

    public int VisitPlanCount { get; set; }

    public int? HdticketId { get; set; }

    public string MassMedia { get; set; }

    public bool AllowDeaf { get; set; }

    public bool AllowBlind { get; set; }

    public bool AllowDisabled { get; set; }

    public bool IsDeleted { get; set; }

    public bool IsModerated { get; set; }

    /// <summary>
    /// Price is a double, so it is stored in binary floating point, and a value such as 0.1 is not
    /// represented exactly.
    /// </summary>
    public double Price { get; set; }

    public int AddressId { get; set; }

    /// <summary>
    /// These file uids are nullable Guids, unlike the int ids above, so their absence shows as null
    /// rather than as a zero value.
    /// </summary>
    public Guid? FilePromoUid { get; set; }

    public Guid? FilePortalUid { get; set; }

    public Guid? FileDkcuid { get; set; }

    public string NamePublic { get; set; }

    public int CountDocument { get; set; }

    public string ExhibitionComment { get; set; }

    public int FilePromoOffsetY { get; set; }

    public virtual AttachFile FileDkcu { get; set; }

    public virtual AttachFile FilePortalU { get; set; }

    public virtual AttachFile FilePromoU { get; set; }

    public virtual Unit Unit { get; set; }

    public virtual UnitEventReport UnitEventReport { get; set; }

    /// <summary>
    /// Collections start as empty lists, so children can be added to a new event without a null
    /// check.
    /// </summary>
    public virtual ICollection<UnitEventDate> UnitEventDates { get; set; } = new List<UnitEventDate>();

    public virtual ICollection<UnitEventSocialMedia> UnitEventSocialMedia { get; set; } = new List<UnitEventSocialMedia>();
    
    public virtual ICollection<UnitEventWorker> UnitEventWorkers { get; set; } = new List<UnitEventWorker>();
}
