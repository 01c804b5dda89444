/*
 * Entity for a captioned hyperlink in an event report, with a date and a back reference to the
 * report through EventId.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitEventReportLink
{
    public int Id { get; set; }

    public int EventId { get; set; }

    public string Caption { get; set; }

    public string Href { get; set; }

    public DateTime Date { get; set; }

    public virtual UnitEventReport Event { get; set; }
}
