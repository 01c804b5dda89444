/*
 * Converts between UnitEventReportLink and a DTO with the same five scalar values. The DTO has no
 * report reference. Each operator creates a new object, and a null input gives null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitEventReportLinkAutoDTO
    {
        public int Id { get; set; }

        public int EventId { get; set; }

        public string Caption { get; set; }

        public string Href { get; set; }

        public DateTime Date { get; set; }
        /// <summary>
        /// Href and Caption are copied as the same strings, with no check or rewriting of the link
        /// text.
        /// </summary>
        public static implicit operator UnitEventReportLinkAutoDTO(UnitEventReportLink entity)
        {
            if (entity == null) return null;

            return new UnitEventReportLinkAutoDTO()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                Caption = entity.Caption,
                Href = entity.Href,
                Date = entity.Date
            };
        }

        /// <summary>
        /// The resulting entity's Event reference is null, so only EventId ties it to a report.
        /// </summary>
        public static implicit operator UnitEventReportLink(UnitEventReportLinkAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventReportLink()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                Caption = entity.Caption,
                Href = entity.Href,
                Date = entity.Date
            };
        }
    }
}
