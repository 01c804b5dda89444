/*
 * A lookup row of an integer Id, Name and Description, with settable properties only.
 */
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;
public class ApiGenEnumRbDataAgregationType
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
}
