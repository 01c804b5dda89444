/*
 * Holds one role type: its name, a sub-role flag, a linked StaticImmutableRole and the
 * AuthLoginRole rows that use it.
 */
namespace Service.Models.AppDbContext;

public class AuthRoleType 
{
    public int Id { get; set; }
    public string Name { get; set; }
    public bool HasSubRole { get; set; }
    public virtual StaticImmutableRole StaticImmutableRole { get; set; }
    public virtual ICollection<AuthLoginRole> AuthLoginRoles { get; set; } =
                new List<AuthLoginRole>();
}
