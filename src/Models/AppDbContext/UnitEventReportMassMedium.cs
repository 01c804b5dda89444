/*
 * Entity for a press mention in an event report: a type id plus free-text outlet name, caption,
 * body, date and link. It is tied to the report by EventId.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitEventReportMassMedium
{
    public int Id { get; set; }

    public int EventId { get; set; }

    public int MassMediaNameTypeId { get; set; }

    public string MassMediaName { get; set; }

    public string Caption { get; set; }

    public string Text { get; set; }

    public DateTime Date { get; set; }

    public string Href { get; set; }

    public virtual UnitEventReport Event { get; set; }
}
