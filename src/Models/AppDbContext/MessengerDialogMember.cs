/*
 * Links one login to one dialog by DialogId and LoginId, with references to both.
 */
namespace Service.Models.AppDbContext;

public class MessengerDialogMember 
{
    public int Id { get; set; }
    public int DialogId { get; set; }
    public int LoginId { get; set; }
    public virtual MessengerDialog Dialog { get; set; }
    public virtual AuthLogin Login { get; set; }
}
