/*
 * One translated Text for a TextId in a Language, with references to the matching L10nLanguage and
 * L10nTextId.
 */
namespace Service.Models.AppDbContext;

public class L10nTranslate 
{
    public int Id { get; set; }
    public string TextId { get; set; }
    public string Language { get; set; }
    public string Text { get; set; }
    public virtual L10nLanguage LanguageNavigation { get; set; }
    public virtual L10nTextId TextNavigation { get; set; }
}
