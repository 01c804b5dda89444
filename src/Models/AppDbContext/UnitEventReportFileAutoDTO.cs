/*
 * Converts between UnitEventReportFile and a DTO of its three keys. Each direction builds a new
 * object and passes null through as null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitEventReportFileAutoDTO
    {
        public int Id { get; set; }

        public int EventId { get; set; }

        public Guid FileUid { get; set; }
        /// <summary>
        /// The Event and FileU navigations are left out. Only the id, report id and file id are
        /// copied.
        /// </summary>
        public static implicit operator UnitEventReportFileAutoDTO(UnitEventReportFile entity)
        {
            if (entity == null) return null;

            return new UnitEventReportFileAutoDTO()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                FileUid = entity.FileUid
            };
        }

        /// <summary>
        /// The new entity's Event and FileU references stay null until something sets or loads
        /// them.
        /// </summary>
        public static implicit operator UnitEventReportFile(UnitEventReportFileAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventReportFile()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                FileUid = entity.FileUid
            };
        }
    }
}
