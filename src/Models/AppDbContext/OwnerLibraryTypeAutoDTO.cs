/*
 * Copy type for OwnerLibraryType. The implicit operators copy Id, OwnerId and Name in each
 * direction and return null for null.
 */
namespace Service.Models.AppDbContext;

public class OwnerLibraryTypeAutoDTO 
{

    public int Id { get; set; }
    public int OwnerId { get; set; }
    public string Name { get; set; }

    /// <summary>
    /// OwnerId is a plain int, so it is copied as is with no check that the owner exists. The two
    /// classes hold the same members, so nothing is lost.
    /// </summary>
    public static implicit operator OwnerLibraryTypeAutoDTO(OwnerLibraryType entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerLibraryTypeAutoDTO()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            Name = entity.Name,
        };
        return result;
    }

    public static implicit operator OwnerLibraryType(OwnerLibraryTypeAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerLibraryType()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            Name = entity.Name,
        };
        return result;
    }
}
