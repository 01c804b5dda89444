/*
 * Converts between UnitEventReportMassMedium and a DTO holding all eight of its scalar values but
 * not its report reference. Each direction constructs a new object, so later edits on one side do
 * not reach the other. Both directions map null to null.
 */
using System;

namespace Service.Models.AppDbContext
{
    public class UnitEventReportMassMediumAutoDTO
    {
        public int Id { get; set; }

        public int EventId { get; set; }

        public int MassMediaNameTypeId { get; set; }

        public string MassMediaName { get; set; }

        public string Caption { get; set; }

        public string Text { get; set; }

        public DateTime Date { get; set; }

        public string Href { get; set; }

        /// <summary>
        /// MassMediaNameTypeId and the free-text MassMediaName are copied side by side, and neither
        /// is checked against the other.
        /// </summary>
        public static implicit operator UnitEventReportMassMediumAutoDTO(UnitEventReportMassMedium entity)
        {
            // A null entity returns null instead of throwing.
            if (entity == null) return null;

            return new UnitEventReportMassMediumAutoDTO()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                MassMediaNameTypeId = entity.MassMediaNameTypeId,
                MassMediaName = entity.MassMediaName,
                Caption = entity.Caption,
                Text = entity.Text,
                Date = entity.Date,
                Href = entity.Href
            };
        }

        /// <summary>
        /// The created entity has a null Event reference, so only EventId links it to its report
        /// until it is loaded or attached.
        /// </summary>
        public static implicit operator UnitEventReportMassMedium(UnitEventReportMassMediumAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventReportMassMedium()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                MassMediaNameTypeId = entity.MassMediaNameTypeId,
                MassMediaName = entity.MassMediaName,
                Caption = entity.Caption,
                Text = entity.Text,
                Date = entity.Date,
                Href = entity.Href
            };
        }
    }
}
