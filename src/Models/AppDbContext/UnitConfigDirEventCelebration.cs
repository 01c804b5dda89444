
/*
 * Named celebration entry owned by a unit, implementing IEventDirectory as the kind and trend
 * entries do.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigDirEventCelebration : IEventDirectory
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string Name { get; set; }

    public virtual Unit Unit { get; set; }
}
