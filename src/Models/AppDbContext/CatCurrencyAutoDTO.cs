/*
 * Copy type for CatCurrency. Its implicit operators allocate a new object, copy all four
 * properties and return null for a null source.
 */
namespace Service.Models.AppDbContext;

public class CatCurrencyAutoDTO 
{

    public int Id { get; set; }
    public string Name { get; set; }
    public string IconAsci { get; set; }
    public string IconUrl { get; set; }
    /// <summary>
    /// Both icon strings are copied unchanged, and nothing checks that either one is present.
    /// </summary>
    public static implicit operator CatCurrencyAutoDTO(CatCurrency entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatCurrencyAutoDTO()
        {
            Id = entity.Id,
            Name = entity.Name,
            IconAsci = entity.IconAsci,
            IconUrl = entity.IconUrl,
        };
        return result;
    }

    /// <summary>
    /// The round trip loses nothing, because CatCurrency has just these four members.
    /// </summary>
    public static implicit operator CatCurrency(CatCurrencyAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatCurrency()
        {
            Id = entity.Id,
            Name = entity.Name,
            IconAsci = entity.IconAsci,
            IconUrl = entity.IconUrl,
        };
        return result;
    }
}
