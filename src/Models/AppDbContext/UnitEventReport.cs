/*
 * Entity holding an event's report text and caption. It is linked to its event by EventId and owns
 * four child lists: files, links, mass media and social media. Each child type points back to the
 * report through its own EventId.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public class UnitEventReport
{
    public int EventId { get; set; }

    public DateTime DateCreated { get; set; }

    public string Text { get; set; }

    public string Caption { get; set; }

    public virtual UnitEvent Event { get; set; }

    /// <summary>
    /// All four collections start empty, so a freshly built report can take children at once.
    /// </summary>
    public virtual ICollection<UnitEventReportFile> UnitEventReportFiles { get; set; } = new List<UnitEventReportFile>();

    public virtual ICollection<UnitEventReportLink> UnitEventReportLinks { get; set; } = new List<UnitEventReportLink>();

    public virtual ICollection<UnitEventReportMassMedium> UnitEventReportMassMedia { get; set; } = new List<UnitEventReportMassMedium>();

    public virtual ICollection<UnitEventReportSocialMedium> UnitEventReportSocialMedia { get; set; } = new List<UnitEventReportSocialMedium>();
}
