/*
 * Entity for a social media link attached directly to an event, rather than to its report.
 */
namespace Service.Models.AppDbContext;

public class UnitEventSocialMedia
{
    public int Id { get; set; }

    public int UnitEventId { get; set; }

    public int SocialMediaTypeId { get; set; }

    public string Link { get; set; }

    public virtual UnitEvent UnitEvent { get; set; }
}
