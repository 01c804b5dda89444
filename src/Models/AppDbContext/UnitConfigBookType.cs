
/*
 * A coded, named book type with active and favorite flags, tied to a Unit through LocationId.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigBookType
{
    public int Id { get; set; }

    public int LocationId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public bool IsActive { get; set; }

    public bool IsFavorite { get; set; }

    public virtual Unit Location { get; set; }
}
