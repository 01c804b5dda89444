/*
 * Flat form of MessageNotification with Id, the two foreign ids and the IsRead and IsDone flags.
 * The implicit operators convert in each direction and map null to null.
 */
namespace Service.Models.AppDbContext;

public class MessageNotificationAutoDTO 
{

    public int Id { get; set; }
    public int MessageId { get; set; }
    public int LoginId { get; set; }
    public bool IsRead { get; set; }
    public bool IsDone { get; set; }

    /// <summary>
    /// The Message and Login references are dropped; only MessageId and LoginId survive.
    /// </summary>
    public static implicit operator MessageNotificationAutoDTO(MessageNotification entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessageNotificationAutoDTO()
        {
            Id = entity.Id,
            MessageId = entity.MessageId,
            LoginId = entity.LoginId,
            IsRead = entity.IsRead,
            IsDone = entity.IsDone,
        };
        return result;
    }

    /// <summary>
    /// IsRead and IsDone are plain bool, so a DTO that never set them gives false for both in the
    /// new entity.
    /// </summary>
    public static implicit operator MessageNotification(MessageNotificationAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessageNotification()
        {
            Id = entity.Id,
            MessageId = entity.MessageId,
            LoginId = entity.LoginId,
            IsRead = entity.IsRead,
            IsDone = entity.IsDone,
        };
        return result;
    }
}
