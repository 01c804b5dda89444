/*
 * Converts between UnitEventSocialMedia and a DTO with its id, event id, type id and link. Each
 * direction builds a new object, and null maps to null.
 */
namespace Service.Models.AppDbContext;

public class UnitEventSocialMediaAutoDTO
{
    public int Id { get; set; }

    public int UnitEventId { get; set; }

    public int SocialMediaTypeId { get; set; }

    public string Link { get; set; }

    /// <summary>
    /// The UnitEvent navigation is not carried into the DTO.
    /// </summary>
    public static implicit operator UnitEventSocialMediaAutoDTO(UnitEventSocialMedia entity)
    {
        if (entity == null) return null;

        return new UnitEventSocialMediaAutoDTO()
        {
            Id = entity.Id,
            UnitEventId = entity.UnitEventId,
            SocialMediaTypeId = entity.SocialMediaTypeId,
            Link = entity.Link
        };
    }

    /// <summary>
    /// The new entity has a null UnitEvent reference, and UnitEventId alone links it to the event.
    /// </summary>
    public static implicit operator UnitEventSocialMedia(UnitEventSocialMediaAutoDTO entity)
    {
        if (entity == null) return null;

        return new UnitEventSocialMedia()
        {
            Id = entity.Id,
            UnitEventId = entity.UnitEventId,
            SocialMediaTypeId = entity.SocialMediaTypeId,
            Link = entity.Link
        };
    }
}
