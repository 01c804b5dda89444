/*
 * A dialog created by CreatorLoginId, with a group name and image path, an IsClosed flag, a
 * TypeId, an optional TargetId and its member rows.
 */
namespace Service.Models.AppDbContext;

public class MessengerDialog 
{
    public int Id { get; set; }
    public int CreatorLoginId { get; set; }
    public string GroupName { get; set; }
    public string GroupImagePath { get; set; }
    public bool IsClosed { get; set; }
    public int TypeId { get; set; }
    public int? TargetId { get; set; }
    public virtual ICollection<MessengerDialogMember> MessengerDialogMembers { get; set; } =
                new List<MessengerDialogMember>();
}
