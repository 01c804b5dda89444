/*
 * Carries the Lang and Caption of L10nLanguage and converts in both directions by implicit
 * operator, with null giving null.
 */
namespace Service.Models.AppDbContext;

public class L10nLanguageAutoDTO 
{

    public string Lang { get; set; }
    public string Caption { get; set; }

    public static implicit operator L10nLanguageAutoDTO(L10nLanguage entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nLanguageAutoDTO()
        {
            Lang = entity.Lang,
            Caption = entity.Caption,
        };
        return result;
    }

    /// <summary>
    /// The L10nLanguage built here has an empty L10nTranslates list, because the DTO does not carry
    /// translations.
    /// </summary>
    public static implicit operator L10nLanguage(L10nLanguageAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nLanguage()
        {
            Lang = entity.Lang,
            Caption = entity.Caption,
        };
        return result;
    }
}
