/*
 * Applies the current user's permissions to role assignments. DoWhereGranted runs a callback for
 * each role, and sub-role, that the user holds, skipping immutable roles.
 * GetGrantedUnitOrUserRoles loads a login's or a unit's role rows and keeps those for which
 * ctx.HasRole is true. AddUnit gives a login a role row tied to a unit, saves it, then drops that
 * login's other contexts.
 */
using System.Collections.Generic;
using System.Linq;
using Service.Core.Storage;
using Service.Models.AppDbContext;
using Service.Models.DTO;
using Service.Core.Permission;

namespace Service.Helpers
{
	public static class PermissionHelper
	{
		// выполняет переданное действие только для select_all и granted_by_role ролей
		public static void DoWhereGranted(UserContext ctx, List<AdminRoleDTO> roles, System.Action<AdminRoleDTO, int> action)
		{
			var ctxRoles = ctx.GetRoles();
			var ctxSubRoles = ctx.GetSubRoles();

			foreach (var role in roles)
				if (!UserService.ImmutableRoles.Contains(role.RoleTypeId))
				{
					// если роль предполагает подроль					
					if (UserService.RolesWithSub.Contains((Role)role.RoleTypeId))
					{
						// For roles with sub-roles, the callback runs once for each listed
						// sub-role the user holds under the same role type. A -1 in the user's
						// sub-role set matches every sub-role id.
						foreach (int subRoleId in role.SubRoleIds)
							if (ctxSubRoles.ContainsKey(role.RoleTypeId))
								if (ctxSubRoles[role.RoleTypeId].Contains(subRoleId) || ctxSubRoles[role.RoleTypeId].Contains(-1))
									action(role, subRoleId);
					}
					else // если нет подроли
					{																
						// For roles without sub-roles, the callback gets -1 as the sub-role id.
						if (ctxRoles.Contains(role.RoleTypeId)) // если связанны по идентификатору авторизации
							action(role, -1);
					}
				}			
		}

		/// <summary>
		/// The filter rejects every row by default, so a DbSet of any other type yields an empty
		/// list. Because the filter is a Func rather than an expression, rows are filtered in
		/// memory after the table is read.
		/// </summary>
		public static List<T> GetGrantedUnitOrUserRoles<T>(UserContext ctx, int unitOrLoginID, Microsoft.EntityFrameworkCore.DbSet<T> rolesTable) 
			where T : class, IUnitUserRole, new()
		{
			var filter = new System.Func<T, bool>(x => false);

			if (rolesTable is Microsoft.EntityFrameworkCore.DbSet<AuthLoginRole>) // фильтруем доступные авторизации
				filter = x =>((AuthLoginRole)(object)x).LoginId == unitOrLoginID && !UserService.ImmutableRoles.Contains(x.RoleTypeId);
			else if (rolesTable is Microsoft.EntityFrameworkCore.DbSet<UnitRole>) // фильтруем доступные подразделения
				filter = x => ((UnitRole)(object)x).UnitId == unitOrLoginID && !UserService.ImmutableRoles.Contains(x.RoleTypeId);

			return rolesTable
				.Where(filter)
				.AsEnumerable()
				.Where(x => ctx.HasRole(x.RoleTypeId, x.RoleSubId))				
				.ToList();
		}

		public static void AddUnit(UserService userService, AppDbContext entity, int unitID, int loginID)
		{
			// The unit id is stored as the sub-role id of a PAC_Login role, with an expiry date
			// far in the future.
			entity.AuthLoginRoles.Add(new AuthLoginRole
			{
				LoginId		= loginID,
				DateCreated = System.DateTime.Now,
				DateExpired = new System.DateTime(9999, 01, 01),
				RoleTypeId	= (int)Role.PAC_Login,
				RoleSubId	= unitID
			});
			// The row is saved before DropOtherContext runs, so it is already in the database when
			// the login's contexts are dropped.
			entity.SaveChanges();

			userService.DropOtherContext(loginID); // сброс всех контекстов для данного Login.Id
		}
	}
}
