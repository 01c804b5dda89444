/*
 * Carries only the Code and Name of CatBookLanguage and converts in each direction by implicit
 * operator, with null mapping to null.
 */
namespace Service.Models.AppDbContext;

public class CatBookLanguageAutoDTO 
{

    public string Code { get; set; }
    public string Name { get; set; }

    public static implicit operator CatBookLanguageAutoDTO(CatBookLanguage entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatBookLanguageAutoDTO()
        {
            Code = entity.Code,
            Name = entity.Name,
        };
        return result;
    }

    /// <summary>
    /// The entity made here starts with an empty UnitConfigBookLanguages list, because the DTO
    /// holds no links.
    /// </summary>
    public static implicit operator CatBookLanguage(CatBookLanguageAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatBookLanguage()
        {
            Code = entity.Code,
            Name = entity.Name,
        };
        return result;
    }
}
