/*
 * Entity tying one social media link and its type id to an event report through EventId.
 */
namespace Service.Models.AppDbContext;

public class UnitEventReportSocialMedium
{
    public int Id { get; set; }

    public int EventId { get; set; }

    public int SocialMediaTypeId { get; set; }

    public string SocialMediaLink { get; set; }

    public virtual UnitEventReport Event { get; set; }
}
