/*
 * Flat form of Message with its eight scalar properties. The implicit operators convert between
 * the two, allocating a new object each time and returning null for a null source.
 */
namespace Service.Models.AppDbContext;

public class MessageAutoDTO 
{

    public int Id { get; set; }
    public System.DateTime DateCreated { get; set; }
    public int LoginId { get; set; }
    public int TypeId { get; set; }
    public int TargetId { get; set; }
    public string Message1 { get; set; }
    public string MessageFiles { get; set; }
    public int ServiceTypeId { get; set; }

    /// <summary>
    /// Login and MessageNotifications are not copied, so the DTO carries LoginId but no AuthLogin
    /// object and no notifications.
    /// </summary>
    public static implicit operator MessageAutoDTO(Message entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessageAutoDTO()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            LoginId = entity.LoginId,
            TypeId = entity.TypeId,
            TargetId = entity.TargetId,
            Message1 = entity.Message1,
            MessageFiles = entity.MessageFiles,
            ServiceTypeId = entity.ServiceTypeId,
        };
        return result;
    }

    /// <summary>
    /// A Message built here has Login null and an empty MessageNotifications list. The scalar
    /// fields, LoginId included, match the DTO.
    /// </summary>
    public static implicit operator Message(MessageAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new Message()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            LoginId = entity.LoginId,
            TypeId = entity.TypeId,
            TargetId = entity.TargetId,
            Message1 = entity.Message1,
            MessageFiles = entity.MessageFiles,
            ServiceTypeId = entity.ServiceTypeId,
        };
        return result;
    }
}
