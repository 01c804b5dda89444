/*
 * Entity for one dated span of an event. It points to its parent through UnitEventId and owns two
 * child collections.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public class UnitEventDate
{
    public int Id { get; set; }

    public int UnitEventId { get; set; }

    public DateTime DateStart { get; set; }

    public DateTime DateFinish { get; set; }

    /// <summary>
    /// Required parent; EF Core fills it on load.
    /// </summary>
    public virtual UnitEvent UnitEvent { get; set; }

    /// <summary>
    /// Both collections start as empty lists, so a new instance can take children without a null
    /// check.
    /// </summary>
    public virtual ICollection<StatDataEventDateRange> StatDataEventDateRanges { get; set; } = new List<StatDataEventDateRange>();

    public virtual ICollection<StatPersonIncomingEventLog> StatPersonIncomingEventLogs { get; set; } = new List<StatPersonIncomingEventLog>();
}
