/*
 * Entity naming a territory and linking it to a unit through UnitLocationId.
 */
namespace Service.Models.AppDbContext;

public class UnitTerritory
{
    public int Id { get; set; }

    public int UnitLocationId { get; set; }

    public string Name { get; set; }

    public virtual Unit UnitLocation { get; set; }
}
