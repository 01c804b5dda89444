/*
 * Holds an int Value and a virtual AuthRoleType navigation named ValueNavigation.
 */
namespace Service.Models.AppDbContext;

public class StaticImmutableRole
{



    public int Value { get; set; }


    public virtual AuthRoleType ValueNavigation { get; set; }
}
