/*
 * Wraps a single int Value and converts to and from StaticImmutableRole through implicit operators
 * that map null to null and otherwise copy Value into a new instance each way.
 */
namespace Service.Models.AppDbContext;

public class StaticImmutableRoleAutoDTO
{
    public int Value { get; set; }

    public static implicit operator StaticImmutableRoleAutoDTO(StaticImmutableRole entity) => entity switch
    {
        null => null,
        _ => new StaticImmutableRoleAutoDTO
        {
            Value = entity.Value,
        },
    };

    public static implicit operator StaticImmutableRole(StaticImmutableRoleAutoDTO entity) => entity switch
    {
        null => null,
        _ => new StaticImmutableRole
        {
            Value = entity.Value,
        },
    };
}
