/*
 * Holds one logged entry with an age and a BookCarryTypeId for a UnitId, an IsAuto flag and a Unit
 * navigation.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext;

public class StatGivingDocLog
{



    public int Id { get; set; }

    public DateTime DateCreated { get; set; }
    public DateTime DateValue { get; set; }

    public int UnitId { get; set; }

    public int Age { get; set; }

    public int BookCarryTypeId { get; set; }

    public bool IsAuto { get; set; }

    public virtual Unit Unit { get; set; }
}
