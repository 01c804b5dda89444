/*
 * Entity joining a report, by EventId, to an attached file, by FileUid, with navigations to both.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitEventReportFile
{
    public int Id { get; set; }

    public int EventId { get; set; }

    public Guid FileUid { get; set; }

    public virtual UnitEventReport Event { get; set; }

    public virtual AttachFile FileU { get; set; }
}
