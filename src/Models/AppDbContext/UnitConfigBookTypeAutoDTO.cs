
/*
 * Flat copy of UnitConfigBookType without the Location navigation. Its implicit conversions in
 * both directions each return a new object, or null for null.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigBookTypeAutoDTO 
{
    public int Id { get; set; }

    /// <summary>
    /// Holds the owning Unit's id under the name LocationId, matching the entity. It is a different
    /// field from Unit.LocationId.
    /// </summary>
    public int LocationId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public bool IsActive { get; set; }

    public bool IsFavorite { get; set; }

    public static implicit operator UnitConfigBookTypeAutoDTO(UnitConfigBookType entity)
    {
        if (entity == null) return null;
        return new UnitConfigBookTypeAutoDTO()
        {
            Id = entity.Id,
            LocationId = entity.LocationId,
            Code = entity.Code,
            Name = entity.Name,
            IsActive = entity.IsActive,
            IsFavorite = entity.IsFavorite,
        };
    }

    /// <summary>
    /// The Location of the returned entity is null.
    /// </summary>
    public static implicit operator UnitConfigBookType(UnitConfigBookTypeAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigBookType()
        {
            Id = entity.Id,
            LocationId = entity.LocationId,
            Code = entity.Code,
            Name = entity.Name,
            IsActive = entity.IsActive,
            IsFavorite = entity.IsFavorite,
        };
    }
}
