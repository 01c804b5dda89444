/*
 * Converts between UnitEventReportSocialMedium and a DTO through two implicit operators. Each
 * builds a new object from the four scalar values and returns null when handed null.
 */
namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Carries the link text and its type id.
    /// </summary>
    public class UnitEventReportSocialMediumAutoDTO
    {
        public int Id { get; set; }

        public int EventId { get; set; }

        public int SocialMediaTypeId { get; set; }

        public string SocialMediaLink { get; set; }

        /// <summary>
        /// The report reference is not copied. A caller that needs the report must look it up by
        /// EventId.
        /// </summary>
        public static implicit operator UnitEventReportSocialMediumAutoDTO(UnitEventReportSocialMedium entity)
        {
            // A null entity yields a null DTO.
            if (entity == null) return null;

            return new UnitEventReportSocialMediumAutoDTO()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                SocialMediaTypeId = entity.SocialMediaTypeId,
                SocialMediaLink = entity.SocialMediaLink
            };
        }

        /// <summary>
        /// The link string is passed as it is, with no validation. The new entity's Event reference
        /// stays null.
        /// </summary>
        public static implicit operator UnitEventReportSocialMedium(UnitEventReportSocialMediumAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitEventReportSocialMedium()
            {
                Id = entity.Id,
                EventId = entity.EventId,
                SocialMediaTypeId = entity.SocialMediaTypeId,
                SocialMediaLink = entity.SocialMediaLink
            };
        }
    }
}
