/*
 * Describes one column by its name and a short ColumnType code.
 */
namespace Service.Models.AppDbContext;

public class CatSummaryAgeColumn 
{
    public int Id { get; set; }
    public string ColumnName { get; set; }
    public short ColumnType { get; set; }
}
