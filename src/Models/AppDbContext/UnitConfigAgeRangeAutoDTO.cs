
/*
 * Flat copy of UnitConfigAgeRange without its Unit navigation, converted implicitly in both
 * directions. Each conversion builds a new object and maps null to null.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigAgeRangeAutoDTO 
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string RangeName { get; set; }

    public string RangeNameSummary { get; set; }

    public int AgeMin { get; set; }

    public int AgeMax { get; set; }

    /// <summary>
    /// The age bounds are copied unchanged, with no check on their order. A range with AgeMin 14
    /// and AgeMax 18 keeps exactly those values.
    /// </summary>
    public static implicit operator UnitConfigAgeRangeAutoDTO(UnitConfigAgeRange entity)
    {
        if (entity == null) return null;
        return new UnitConfigAgeRangeAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            RangeName = entity.RangeName,
            RangeNameSummary = entity.RangeNameSummary,
            AgeMin = entity.AgeMin,
            AgeMax = entity.AgeMax,
        };
    }

    public static implicit operator UnitConfigAgeRange(UnitConfigAgeRangeAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigAgeRange()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            RangeName = entity.RangeName,
            RangeNameSummary = entity.RangeNameSummary,
            AgeMin = entity.AgeMin,
            AgeMax = entity.AgeMax,
        };
    }
}
