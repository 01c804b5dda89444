/*
 * Converts between UnitEventDate and a DTO that holds only its id, its parent id and its two
 * dates. Each direction builds a new object and returns null for null input.
 */
namespace Service.Models.AppDbContext
{
    public class UnitEventDateAutoDTO
    {
        public int Id { get; set; }
        public int UnitEventId { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateFinish { get; set; }

        /// <summary>
        /// The parent event and both child collections are left out of the DTO.
        /// </summary>
        public static implicit operator UnitEventDateAutoDTO(UnitEventDate entity)
        {
            if (entity == null) return null;

            return new UnitEventDateAutoDTO()
            {
                Id = entity.Id,
                UnitEventId = entity.UnitEventId,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish,

            };
        }

        /// <summary>
        /// The new entity gets fresh empty child lists from its initializers, and its UnitEvent
        /// reference stays null.
        /// </summary>
        public static implicit operator UnitEventDate(UnitEventDateAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventDate()
            {
                Id = entity.Id,
                UnitEventId = entity.UnitEventId,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish,
            };
        }
    }
}
