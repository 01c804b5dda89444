/*
 * Flat copy of AuthRoleType that keeps only Id, Name and HasSubRole. The implicit operators
 * convert in each direction and turn null into null.
 */
namespace Service.Models.AppDbContext;

public class AuthRoleTypeAutoDTO 
{

    public int Id { get; set; }
    public string Name { get; set; }
    public bool HasSubRole { get; set; }

    public static implicit operator AuthRoleTypeAutoDTO(AuthRoleType entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthRoleTypeAutoDTO()
        {
            Id = entity.Id,
            Name = entity.Name,
            HasSubRole = entity.HasSubRole,
        };
        return result;
    }

    /// <summary>
    /// An entity built here has StaticImmutableRole null and an empty AuthLoginRoles list, because
    /// the DTO carries neither.
    /// </summary>
    public static implicit operator AuthRoleType(AuthRoleTypeAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthRoleType()
        {
            Id = entity.Id,
            Name = entity.Name,
            HasSubRole = entity.HasSubRole,
        };
        return result;
    }
}
