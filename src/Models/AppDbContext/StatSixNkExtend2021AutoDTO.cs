/*
 * Converts in both directions between a StatSixNkExtend2021 entity and this flat copy of its
 * eleven scalar properties, using implicit operators so that a plain assignment performs the
 * conversion. Each direction builds a new object, so later edits to one side do not reach the
 * other. A null source yields null rather than an empty object.
 */
using System;

namespace Service.Models.AppDbContext;

public class StatSixNkExtend2021AutoDTO 
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public int Year { get; set; }

    public bool P3l8 { get; set; }

    public bool P3l9 { get; set; }

    public bool P3l10 { get; set; }

    public bool P3l11 { get; set; }

    public string P7fio { get; set; }

    public string P7phone { get; set; }

    public string P7email { get; set; }

    public DateTime P7date { get; set; }

    /// <summary>
    /// Copies the properties one by one. P7date is a non-nullable DateTime, so a source that never
    /// set it arrives as DateTime.MinValue rather than null.
    /// </summary>
    public static implicit operator StatSixNkExtend2021AutoDTO(StatSixNkExtend2021 entity)
    {
        if (entity == null) return null;
        return new StatSixNkExtend2021AutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Year = entity.Year,
            P3l8 = entity.P3l8,
            P3l9 = entity.P3l9,
            P3l10 = entity.P3l10,
            P3l11 = entity.P3l11,
            P7fio = entity.P7fio,
            P7phone = entity.P7phone,
            P7email = entity.P7email,
            P7date = entity.P7date,
        };
    }

    public static implicit operator StatSixNkExtend2021(StatSixNkExtend2021AutoDTO entity)
    {
        if (entity == null) return null;
        return new StatSixNkExtend2021()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Year = entity.Year,
            P3l8 = entity.P3l8,
            P3l9 = entity.P3l9,
            P3l10 = entity.P3l10,
            P3l11 = entity.P3l11,
            P7fio = entity.P7fio,
            P7phone = entity.P7phone,
            P7email = entity.P7email,
            P7date = entity.P7date,
        };
    }
}
