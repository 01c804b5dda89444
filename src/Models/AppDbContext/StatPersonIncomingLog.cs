/*
 * Holds one stored IncomingValue for a unit on a DateValue, with its login, place, creation time
 * and auto flag, plus a Unit navigation matched by UnitId.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonIncomingLog
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public int LoginId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime DateValue { get; set; }

    /// <summary>
    /// Вбыло (из города)
    /// </summary>
    public int IncomingValue { get; set; }

    public bool IsAuto { get; set; }

    public int PlaceId { get; set; }

    public virtual Unit Unit { get; set; }
}
