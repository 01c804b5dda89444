/*
 * Holds an IdNum key and a CompanyName string.
 */
namespace Service.Models.AppDbContext;

public class Img 
{
    public int IdNum { get; set; }
    public string CompanyName { get; set; }
}
