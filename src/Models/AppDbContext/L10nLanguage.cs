/*
 * A language keyed by Lang, with a Caption and its L10nTranslate rows.
 */
namespace Service.Models.AppDbContext;

public class L10nLanguage 
{
    public string Lang { get; set; }
    public string Caption { get; set; }
    public virtual ICollection<L10nTranslate> L10nTranslates { get; set; } =
                new List<L10nTranslate>();
}
