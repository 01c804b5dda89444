/*
 * Converts between UserFavoriteStaffUnit and a DTO with the same three ids. Each direction returns
 * a new object, and null maps to null.
 */
namespace Service.Models.AppDbContext
{
    public class UserFavoriteStaffUnitAutoDTO
    {
        public int Id { get; set; }

        public int LoginId { get; set; }

        public int UnitId { get; set; }

        /// <summary>
        /// Duplicate login and unit pairs are copied as they are, because no check is done here.
        /// </summary>
        public static implicit operator UserFavoriteStaffUnitAutoDTO(UserFavoriteStaffUnit entity)
        {
            if (entity == null) return null;

            return new UserFavoriteStaffUnitAutoDTO()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                UnitId = entity.UnitId
            };
        }
        /// <summary>
        /// A null DTO gives a null entity.
        /// </summary>
        public static implicit operator UserFavoriteStaffUnit(UserFavoriteStaffUnitAutoDTO entity)
        {
            if (entity == null) return null;

            return new UserFavoriteStaffUnit()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                UnitId = entity.UnitId
            };
        }
    }
}
