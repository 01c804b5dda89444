/*
 * Copy type for BbkDataMiddle with the same five properties. The two implicit operators allocate a
 * new object, copy each property and return null for a null source.
 */
namespace Service.Models.AppDbContext;

public class BbkDataMiddleAutoDTO 
{

    public int Id { get; set; }
    public int? ParentId { get; set; }
    public string IndexCode { get; set; }
    public string Caption { get; set; }
    public string IndexCodeParent { get; set; }
    /// <summary>
    /// ParentId stays nullable through the copy, so an entry with no ParentId keeps null rather
    /// than becoming 0.
    /// </summary>
    public static implicit operator BbkDataMiddleAutoDTO(BbkDataMiddle entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new BbkDataMiddleAutoDTO()
        {
            Id = entity.Id,
            ParentId = entity.ParentId,
            IndexCode = entity.IndexCode,
            Caption = entity.Caption,
            IndexCodeParent = entity.IndexCodeParent,
        };
        return result;
    }

    /// <summary>
    /// No check ties ParentId to IndexCodeParent; both are copied exactly as given.
    /// </summary>
    public static implicit operator BbkDataMiddle(BbkDataMiddleAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new BbkDataMiddle()
        {
            Id = entity.Id,
            ParentId = entity.ParentId,
            IndexCode = entity.IndexCode,
            Caption = entity.Caption,
            IndexCodeParent = entity.IndexCodeParent,
        };
        return result;
    }
}
