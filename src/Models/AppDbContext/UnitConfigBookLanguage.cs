
/*
 * Links a unit to a book language Code, resolved through CodeNavigation to CatBookLanguage, with
 * an IsDefault flag.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigBookLanguage
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string Code { get; set; }

    public bool IsDefault { get; set; }

    public virtual CatBookLanguage CodeNavigation { get; set; }

    public virtual Unit Unit { get; set; }
}
