/*
 * Copy type for BbkDatum. Its implicit operators copy Id, Parentid, Index and Caption in either
 * direction and give null for null input.
 */
namespace Service.Models.AppDbContext;

public class BbkDatumAutoDTO 
{

    public int Id { get; set; }
    public int? Parentid { get; set; }
    public string Index { get; set; }
    public string Caption { get; set; }
    /// <summary>
    /// Parentid keeps its spelling and nullability, so a missing parent stays null after
    /// conversion.
    /// </summary>
    public static implicit operator BbkDatumAutoDTO(BbkDatum entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new BbkDatumAutoDTO()
        {
            Id = entity.Id,
            Parentid = entity.Parentid,
            Index = entity.Index,
            Caption = entity.Caption,
        };
        return result;
    }

    /// <summary>
    /// A new BbkDatum is returned on each call, not the instance the DTO came from.
    /// </summary>
    public static implicit operator BbkDatum(BbkDatumAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new BbkDatum()
        {
            Id = entity.Id,
            Parentid = entity.Parentid,
            Index = entity.Index,
            Caption = entity.Caption,
        };
        return result;
    }
}
