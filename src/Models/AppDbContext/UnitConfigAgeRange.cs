
/*
 * One named age range, AgeMin to AgeMax, with a summary name, tied to a unit by UnitId.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigAgeRange
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string RangeName { get; set; }

    public string RangeNameSummary { get; set; }

    public int AgeMin { get; set; }

    public int AgeMax { get; set; }

    public virtual Unit Unit { get; set; }
}
