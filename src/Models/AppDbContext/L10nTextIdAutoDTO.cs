/*
 * Wraps the single TextId of L10nTextId and converts in each direction by implicit operator,
 * mapping null to null.
 */
namespace Service.Models.AppDbContext;

public class L10nTextIdAutoDTO 
{

    public string TextId { get; set; }

    public static implicit operator L10nTextIdAutoDTO(L10nTextId entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nTextIdAutoDTO()
        {
            TextId = entity.TextId,
        };
        return result;
    }

    /// <summary>
    /// The resulting entity has only TextId set and an empty L10nTranslates list.
    /// </summary>
    public static implicit operator L10nTextId(L10nTextIdAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new L10nTextId()
        {
            TextId = entity.TextId,
        };
        return result;
    }
}
