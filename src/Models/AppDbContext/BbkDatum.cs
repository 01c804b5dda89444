/*
 * Holds one indexed, captioned entry with an optional Parentid.
 */
namespace Service.Models.AppDbContext;

public class BbkDatum 
{
    public int Id { get; set; }
    public int? Parentid { get; set; }
    public string Index { get; set; }
    public string Caption { get; set; }
}
