/*
 * Copy type for L10nTranslate that holds Id, TextId, Language and Text. The implicit operators
 * convert in each direction and return null for null.
 */
namespace Service.Models.AppDbContext;

public class L10nTranslateAutoDTO 
{

    public int Id { get; set; }
    public string TextId { get; set; }
    public string Language { get; set; }
    public string Text { get; set; }

    /// <summary>
    /// Only the key strings are copied; LanguageNavigation and TextNavigation are left behind.
    /// </summary>
    public static implicit operator L10nTranslateAutoDTO(L10nTranslate entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nTranslateAutoDTO()
        {
            Id = entity.Id,
            TextId = entity.TextId,
            Language = entity.Language,
            Text = entity.Text,
        };
        return result;
    }

    /// <summary>
    /// In the new entity, LanguageNavigation and TextNavigation start null, while TextId and
    /// Language still hold the keys.
    /// </summary>
    public static implicit operator L10nTranslate(L10nTranslateAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nTranslate()
        {
            Id = entity.Id,
            TextId = entity.TextId,
            Language = entity.Language,
            Text = entity.Text,
        };
        return result;
    }
}
