/*
 * Copies the six scalar fields of a login role between the role entity and this flat type, by
 * implicit conversion either way, with null mapping to null. Only those fields pass through;
 * related objects are not carried.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthLoginRoleAutoDTO
    {

        public int Id { get; set; }
        public System.DateTime DateCreated { get; set; }
        public int RoleTypeId { get; set; }
        public int LoginId { get; set; }
        public int RoleSubId { get; set; }
        /// <summary>
        /// DateExpired is not nullable, so a copied role always carries an expiry date,
        /// DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime DateExpired { get; set; }

        public static implicit operator AuthLoginRoleAutoDTO(AuthLoginRole entity)
        {
            if (entity == null)
                return null;

			return new AuthLoginRoleAutoDTO()
			{
				Id = entity.Id,
				DateCreated = entity.DateCreated,
				RoleTypeId = entity.RoleTypeId,
				LoginId = entity.LoginId,
				RoleSubId = entity.RoleSubId,
				DateExpired = entity.DateExpired,
			};
        }

        public static implicit operator AuthLoginRole(AuthLoginRoleAutoDTO entity)
        {
            if (entity == null)
                return null;

			return new AuthLoginRole()
			{
				Id = entity.Id,
				DateCreated = entity.DateCreated,
				RoleTypeId = entity.RoleTypeId,
				LoginId = entity.LoginId,
				RoleSubId = entity.RoleSubId,
				DateExpired = entity.DateExpired,
			};
        }
    }
}
