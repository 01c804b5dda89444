/*
 * Entity pairing a login id with a unit id, with no navigations.
 */
namespace Service.Models.AppDbContext;

public class UserFavoriteStaffUnit
{
    public int Id { get; set; }

    public int LoginId { get; set; }

    public int UnitId { get; set; }
}
