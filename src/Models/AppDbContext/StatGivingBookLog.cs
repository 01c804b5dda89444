/*
 * Holds one logged entry for a UnitId and PlaceId with creation and value dates, an age, type ids,
 * flags, two string codes and an optional BookGivingOnEventId.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingBookLog
{



    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int PlaceId { get; set; }

    public int Age { get; set; }

    public int BookCarryTypeId { get; set; }

    public int BookTypeId { get; set; }

    public bool IsDisabled { get; set; }

    public bool IsAuto { get; set; }

    public string LanguageCode { get; set; }

    public bool IsFamily { get; set; }

    public string BookTypeCode { get; set; }

    public int BookwareType { get; set; }

    public int? BookGivingOnEventId { get; set; }

    /// <summary>
    /// Virtual navigation to the Unit; the AutoDTO conversions copy only UnitId.
    /// </summary>
    public virtual Unit Unit { get; set; }
}
