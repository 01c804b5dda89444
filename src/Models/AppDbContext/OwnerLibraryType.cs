/*
 * A named library type that belongs to the owner given by OwnerId.
 */
namespace Service.Models.AppDbContext;

public class OwnerLibraryType 
{
    public int Id { get; set; }
    public int OwnerId { get; set; }
    public string Name { get; set; }
}
