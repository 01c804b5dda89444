/*
 * Holds one stored registration record for a unit on a date: the login, the person's age and type,
 * sex, disability and family flags, a RemoteType code, an auto flag and a three-state IsActualNew,
 * with a Unit navigation matched by UnitId.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatPersonRegisteredLog
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public DateTime DateCreated { get; set; }

    public DateTime DateValue { get; set; }

    public int LoginId { get; set; }

    public int PersonAge { get; set; }

    public int PersonTypeId { get; set; }

    public bool IsMale { get; set; }

    /// <summary>
    /// - Да<br/>
    /// - Нет<br/>
    /// - Зачем-то добавили NULL
    /// </summary>
    public bool? IsActualNew { get; set; }

    public bool IsAuto { get; set; }

    public bool IsDisabledPerson { get; set; }

    /// <summary>
    /// - **0:** неважно<br/>
    /// - **1:** с удалёнки ЕПГУ<br/>
    /// - **2:** с удалёнки МФЦ
    /// </summary>
    public int RemoteType { get; set; }

    public bool IsFamily { get; set; }

    public virtual Unit Unit { get; set; }
}
