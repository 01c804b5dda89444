
/*
 * Flat copy of UnitConfigHdemailTemplate, converted implicitly in both directions, with null
 * mapped to null and the Unit navigation left out.
 */
namespace Service.Models.AppDbContext;

public class UnitConfigHdemailTemplateAutoDTO 
{
    /// <summary>
    /// UnitId is the only identifier this type and its entity carry, so it alone tells which unit's
    /// template a copy belongs to.
    /// </summary>
    public int UnitId { get; set; }

    public string HelpdeskEmailTemplate { get; set; }

    public static implicit operator UnitConfigHdemailTemplateAutoDTO(UnitConfigHdemailTemplate entity)
    {
        if (entity == null) return null;
        return new UnitConfigHdemailTemplateAutoDTO()
        {
            UnitId = entity.UnitId,
            HelpdeskEmailTemplate = entity.HelpdeskEmailTemplate,
        };
    }

    public static implicit operator UnitConfigHdemailTemplate(UnitConfigHdemailTemplateAutoDTO entity)
    {
        if (entity == null) return null;
        return new UnitConfigHdemailTemplate()
        {
            UnitId = entity.UnitId,
            HelpdeskEmailTemplate = entity.HelpdeskEmailTemplate,
        };
    }
}
