/*
 * Assigns a role type and sub id to a unit. It shares IUnitUserRole with AuthLoginRole, and Unit
 * matches UnitId.
 */
using Service.Helpers;

#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;


public class UnitRole : IUnitUserRole
{
    public int Id { get; set; }
    public int UnitId { get; set; }
    public int RoleTypeId { get; set; }
    public int RoleSubId { get; set; }

    public virtual Unit Unit { get; set; }
}
