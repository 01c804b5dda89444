/*
 * Copy type for CatSummaryAgeColumn. Its implicit operators copy Id, ColumnName and ColumnType in
 * each direction and turn null into null.
 */
namespace Service.Models.AppDbContext;

public class CatSummaryAgeColumnAutoDTO 
{

    public int Id { get; set; }
    public string ColumnName { get; set; }
    public short ColumnType { get; set; }

    /// <summary>
    /// ColumnType is a short in both classes, so no narrowing or widening happens and any value,
    /// negative ones included, passes through unchanged.
    /// </summary>
    public static implicit operator CatSummaryAgeColumnAutoDTO(CatSummaryAgeColumn entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatSummaryAgeColumnAutoDTO()
        {
            Id = entity.Id,
            ColumnName = entity.ColumnName,
            ColumnType = entity.ColumnType,
        };
        return result;
    }

    public static implicit operator CatSummaryAgeColumn(CatSummaryAgeColumnAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatSummaryAgeColumn()
        {
            Id = entity.Id,
            ColumnName = entity.ColumnName,
            ColumnType = entity.ColumnType,
        };
        return result;
    }
}
