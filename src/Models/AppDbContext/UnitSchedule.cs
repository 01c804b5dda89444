/*
 * Entity for a unit's recurring schedule entry: a start date, integer start and end times, and an
 * integer day of week.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitSchedule
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateScheduleStarts { get; set; }

    public int TimeStart { get; set; }

    public int TimeEnd { get; set; }

    public int DayOfWeek { get; set; }

    public virtual Unit Unit { get; set; }
}
