/*
 * Carries the Id, DialogId and LoginId of a MessengerDialogMember and converts in each direction
 * by implicit operator, turning null into null.
 */
namespace Service.Models.AppDbContext;

public class MessengerDialogMemberAutoDTO 
{

    public int Id { get; set; }
    public int DialogId { get; set; }
    public int LoginId { get; set; }

    public static implicit operator MessengerDialogMemberAutoDTO(MessengerDialogMember entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessengerDialogMemberAutoDTO()
        {
            Id = entity.Id,
            DialogId = entity.DialogId,
            LoginId = entity.LoginId,
        };
        return result;
    }

    /// <summary>
    /// The entity built here has Dialog and Login null; only the two ids tie it to its dialog and
    /// login.
    /// </summary>
    public static implicit operator MessengerDialogMember(MessengerDialogMemberAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessengerDialogMember()
        {
            Id = entity.Id,
            DialogId = entity.DialogId,
            LoginId = entity.LoginId,
        };
        return result;
    }
}
