
/*
 * Flat copy of UnitConfigDirEventCelebration holding Id, UnitId and Name, converted implicitly in
 * both directions. Null converts to null.
 */
namespace Service.Models.AppDbContext;

/// <summary>
/// The DTO drops the Unit navigation and does not implement IEventDirectory.
/// </summary>
public class UnitConfigDirEventCelebrationAutoDTO 
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string Name { get; set; }

    public static implicit operator UnitConfigDirEventCelebrationAutoDTO(UnitConfigDirEventCelebration entity)
    {
        if (entity == null) return null;
        return new UnitConfigDirEventCelebrationAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Name = entity.Name,
        };
    }

    /// <summary>
    /// Builds a new entity with its Unit left null.
    /// </summary>
    public static implicit operator UnitConfigDirEventCelebration(UnitConfigDirEventCelebrationAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigDirEventCelebration()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Name = entity.Name,
        };
    }
}
