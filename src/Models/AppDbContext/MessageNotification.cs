/*
 * Marks one Message for one login, with IsRead and IsDone flags and references to the Message and
 * the AuthLogin.
 */
namespace Service.Models.AppDbContext;

public class MessageNotification 
{
    public int Id { get; set; }
    public int MessageId { get; set; }
    public int LoginId { get; set; }
    public bool IsRead { get; set; }
    public bool IsDone { get; set; }
    public virtual AuthLogin Login { get; set; }
    public virtual Message Message { get; set; }
}
