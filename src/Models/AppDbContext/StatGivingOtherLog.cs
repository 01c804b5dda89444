/*
 * Holds one logged entry with a Quan for an OtherPlaceId and UnitId, an IsAuto flag and a Unit
 * navigation.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingOtherLog
{
    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int OtherPlaceId { get; set; }

    public int Quan { get; set; }

    public bool IsAuto { get; set; }

    public virtual Unit Unit { get; set; }
}
