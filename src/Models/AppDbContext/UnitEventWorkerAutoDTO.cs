/*
 * Converts between UnitEventWorker and a DTO of its three ids. Each operator returns a new object,
 * and a null input gives null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitEventWorkerAutoDTO
    {
        public int Id { get; set; }

        public int UnitEventId { get; set; }

        public int UserId { get; set; }
        /// <summary>
        /// The UnitEvent and User navigations are dropped, so only the ids are available on the
        /// DTO.
        /// </summary>
        public static implicit operator UnitEventWorkerAutoDTO(UnitEventWorker entity)
        {
            if (entity == null) return null;

            return new UnitEventWorkerAutoDTO()
            {
                Id = entity.Id,
                UnitEventId = entity.UnitEventId,
                UserId = entity.UserId
            };
        }

        /// <summary>
        /// Both navigations on the new entity are null until set or loaded.
        /// </summary>
        public static implicit operator UnitEventWorker(UnitEventWorkerAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventWorker()
            {
                Id = entity.Id,
                UnitEventId = entity.UnitEventId,
                UserId = entity.UserId
            };
        }
    }
}
