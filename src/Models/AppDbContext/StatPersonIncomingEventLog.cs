/*
 * Holds one stored entry of an EventValue for a DateValue, with an Age, an auto flag and a
 * UnitEventDate matched by EventDateRangeId.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonIncomingEventLog
{
    public int Id { get; set; }

    public int EventDateRangeId { get; set; }

    public DateTime DateValue { get; set; }

    public int EventValue { get; set; }

    public bool IsAuto { get; set; }

    public int Age { get; set; }

    public virtual UnitEventDate EventDateRange { get; set; }
}
