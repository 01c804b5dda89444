/*
 * Converts between UnitRole and a DTO of four integer ids. Each direction creates a new object,
 * and null maps to null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitRoleAutoDTO
    {
        public int Id { get; set; }
        public int UnitId { get; set; }
        public int RoleTypeId { get; set; }
        public int RoleSubId { get; set; }

        /// <summary>
        /// Only the four listed ids are read from the entity. Nothing else on it is copied.
        /// </summary>
        public static implicit operator UnitRoleAutoDTO(UnitRole entity)
        {
            if (entity == null) return null;

            return new UnitRoleAutoDTO()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                RoleTypeId = entity.RoleTypeId,
                RoleSubId = entity.RoleSubId
            };
        }

        /// <summary>
        /// Any UnitRole member outside these four keeps the value its constructor gives it.
        /// </summary>
        public static implicit operator UnitRole(UnitRoleAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitRole()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                RoleTypeId = entity.RoleTypeId,
                RoleSubId = entity.RoleSubId,
            };
        }
    }
}
