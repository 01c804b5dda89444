/*
 * A language with a string Code and a Name, plus the UnitConfigBookLanguage rows linked to it.
 */
namespace Service.Models.AppDbContext;

public class CatBookLanguage 
{
    public string Code { get; set; }
    public string Name { get; set; }
    public virtual ICollection<UnitConfigBookLanguage> UnitConfigBookLanguages { get; set; } =
                new List<UnitConfigBookLanguage>();
}
