/*
 * One message tied to LoginId, with a TypeId, TargetId and ServiceTypeId, its text in Message1, a
 * MessageFiles string, the linked AuthLogin and its MessageNotification rows.
 */
namespace Service.Models.AppDbContext;

public class Message 
{
    public int Id { get; set; }
    public System.DateTime DateCreated { get; set; }
    public int LoginId { get; set; }
    public int TypeId { get; set; }
    public int TargetId { get; set; }
    public string Message1 { get; set; }
    public string MessageFiles { get; set; }
    public virtual AuthLogin Login { get; set; }
    public int ServiceTypeId { get; set; }
    public virtual ICollection<MessageNotification> MessageNotifications { get; set; } =
                new List<MessageNotification>();
}
