/*
 * A plan index with a Name, a NameFull, a ValuePointer string and an IconBase64 icon.
 */
namespace Service.Models.AppDbContext;

public class PlanIndex 
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string NameFull { get; set; }
    public string ValuePointer { get; set; }
    public string IconBase64 { get; set; }
}
