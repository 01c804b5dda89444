
/*
 * Flat copy of UnitConfigBookLanguage carrying Id, UnitId, Code and IsDefault, converted
 * implicitly in both directions, with null mapped to null.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigBookLanguageAutoDTO 
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public string Code { get; set; }

    public bool IsDefault { get; set; }

    public static implicit operator UnitConfigBookLanguageAutoDTO(UnitConfigBookLanguage entity)
    {
        if (entity == null) return null;
        return new UnitConfigBookLanguageAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Code = entity.Code,
            IsDefault = entity.IsDefault,
        };
    }

    /// <summary>
    /// The entity built here has null Unit and CodeNavigation, so only Code and UnitId identify
    /// what it refers to.
    /// </summary>
    public static implicit operator UnitConfigBookLanguage(UnitConfigBookLanguageAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigBookLanguage()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            Code = entity.Code,
            IsDefault = entity.IsDefault,
        };
    }
}
