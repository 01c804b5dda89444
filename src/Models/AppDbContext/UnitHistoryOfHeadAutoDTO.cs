/*
 * Converts between UnitHistoryOfHead and a DTO with the same ids and dates. Each direction builds
 * a new object, and null gives null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitHistoryOfHeadAutoDTO
    {
        public int Id { get; set; }

        public int UnitId { get; set; }

        public int LoginId { get; set; }

        public DateTime DateStart { get; set; }

        public DateTime? DateFinish { get; set; }
        /// <summary>
        /// A null DateFinish stays null in the DTO. The Login and Unit navigations are not copied.
        /// </summary>
        public static implicit operator UnitHistoryOfHeadAutoDTO(UnitHistoryOfHead entity)
        {
            if (entity == null) return null;

            return new UnitHistoryOfHeadAutoDTO()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                LoginId = entity.LoginId,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish
            };
        }

        /// <summary>
        /// The new entity keeps DateStart and DateFinish exactly as given and does no check that
        /// the finish comes after the start. Its navigations are null.
        /// </summary>
        public static implicit operator UnitHistoryOfHead(UnitHistoryOfHeadAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitHistoryOfHead()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                LoginId = entity.LoginId,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish
            };
        }
    }
}
