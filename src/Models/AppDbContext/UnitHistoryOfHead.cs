/*
 * Entity recording a login's period as head of a unit. DateFinish is nullable, so its end can be
 * left unset.
 */
using System;

namespace Service.Models.AppDbContext;

public class UnitHistoryOfHead
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public int LoginId { get; set; }

    public DateTime DateStart { get; set; }

    public DateTime? DateFinish { get; set; }

    public virtual AuthLogin Login { get; set; }

    public virtual Unit Unit { get; set; }
}
