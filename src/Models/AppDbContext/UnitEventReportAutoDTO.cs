/*
 * Converts between UnitEventReport and a DTO carrying only its event id, creation date, text and
 * caption. Both operators build new objects and turn null into null.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitEventReportAutoDTO
{
    public int EventId { get; set; }

    public DateTime DateCreated { get; set; }

    public string Text { get; set; }

    public string Caption { get; set; }
    /// <summary>
    /// The event reference and all four child collections are not copied, so the DTO never carries
    /// files, links or media entries.
    /// </summary>
    public static implicit operator UnitEventReportAutoDTO(UnitEventReport entity)
    {
        if (entity == null) return null;

        return new UnitEventReportAutoDTO()
        {
            EventId = entity.EventId,
            DateCreated = entity.DateCreated,
            Text = entity.Text,
            Caption = entity.Caption
        };
    }

    /// <summary>
    /// The new report has empty child lists from its initializers, and its Event reference is null.
    /// </summary>
    public static implicit operator UnitEventReport(UnitEventReportAutoDTO entity)
    {
        if (entity == null) return null;

        return new UnitEventReport()
        {
            EventId = entity.EventId,
            DateCreated = entity.DateCreated,
            Text = entity.Text,
            Caption = entity.Caption
        };
    }
}
