/*
 * A text key together with the L10nTranslate rows that translate it.
 */
namespace Service.Models.AppDbContext;

public class L10nTextId 
{
    public string TextId { get; set; }
    public virtual ICollection<L10nTranslate> L10nTranslates { get; set; } =
                new List<L10nTranslate>();
}
