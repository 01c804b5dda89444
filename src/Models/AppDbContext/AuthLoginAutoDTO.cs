/*
 * Copies the six scalar account fields between the login entity and this flat type, in both
 * directions by implicit conversion, with null mapping to null. Navigation properties are not
 * carried, so an entity built here has empty collections and no extend record.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthLoginAutoDTO
    {

        public int Id { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Login { get; set; }
        public string PassMd5 { get; set; }
        public string PassSalt { get; set; }
        public System.DateTime Expired { get; set; }
        /// <summary>
        /// Stamp exists only on this type; neither conversion sets or reads it.
        /// </summary>
        public byte[] Stamp { get; set; }

        public static implicit operator AuthLoginAutoDTO(AuthLogin entity)
        {
            if (entity == null)
                return null;

			return new AuthLoginAutoDTO()
			{
				Id = entity.Id,
				DateCreated = entity.DateCreated,
				Login = entity.Login,
				PassMd5 = entity.PassMd5,
				PassSalt = entity.PassSalt,
				Expired = entity.Expired,
			};
        }

        public static implicit operator AuthLogin(AuthLoginAutoDTO entity)
        {
            if (entity == null)
                return null;

			return new AuthLogin()
			{
				Id = entity.Id,
				DateCreated = entity.DateCreated,
				Login = entity.Login,
				PassMd5 = entity.PassMd5,
				PassSalt = entity.PassSalt,
				Expired = entity.Expired,
			};
        }
    }
}
