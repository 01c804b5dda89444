/*
 * A currency with an Id, a Name and icons in IconAsci and IconUrl.
 */
namespace Service.Models.AppDbContext;

public class CatCurrency 
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string IconAsci { get; set; }
    public string IconUrl { get; set; }
}
