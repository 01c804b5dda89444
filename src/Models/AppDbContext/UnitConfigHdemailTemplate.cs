
/*
 * One unit's HelpdeskEmailTemplate text, identified by UnitId alone.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigHdemailTemplate
{
    public int UnitId { get; set; }

    public string HelpdeskEmailTemplate { get; set; }

    public virtual Unit Unit { get; set; }
}
