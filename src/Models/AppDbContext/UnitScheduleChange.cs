/*
 * Entity for a one-day change to a unit's schedule, with times, an optional order id and a reason
 * text.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitScheduleChange
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateValue { get; set; }

    public int TimeStart { get; set; }

    public int TimeEnd { get; set; }

    public int? ChangingOrderId { get; set; }

    public string ChangingReason { get; set; }

    public virtual Unit Unit { get; set; }
}
