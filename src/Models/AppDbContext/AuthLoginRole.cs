/*
 * Links a login to a role type and sub id, with creation and expiry dates. Login and RoleType are
 * navigations matching LoginId and RoleTypeId, and the class implements IUnitUserRole.
 */
using System;
using Service.Helpers;

#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;
public class AuthLoginRole : IUnitUserRole
{
    public int Id { get; set; }
    public DateTime DateCreated { get; set; }
    public int RoleTypeId { get; set; }
    public int LoginId { get; set; }
    public int RoleSubId { get; set; }
    public DateTime DateExpired { get; set; }
    public virtual AuthLogin Login { get; set; }
    public virtual AuthRoleType RoleType { get; set; }
}
