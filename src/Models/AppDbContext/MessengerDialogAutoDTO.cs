/*
 * Mirrors the seven scalar properties of MessengerDialog and converts to and from it by implicit
 * operators. Each call allocates a new object, and null maps to null.
 */
namespace Service.Models.AppDbContext;

public class MessengerDialogAutoDTO 
{

    public int Id { get; set; }
    public int CreatorLoginId { get; set; }
    public string GroupName { get; set; }
    public string GroupImagePath { get; set; }
    public bool IsClosed { get; set; }
    public int TypeId { get; set; }
    public int? TargetId { get; set; }

    /// <summary>
    /// TargetId stays nullable through the copy, so a dialog without a target keeps null.
    /// MessengerDialogMembers is not carried.
    /// </summary>
    public static implicit operator MessengerDialogAutoDTO(MessengerDialog entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessengerDialogAutoDTO()
        {
            Id = entity.Id,
            CreatorLoginId = entity.CreatorLoginId,
            GroupName = entity.GroupName,
            GroupImagePath = entity.GroupImagePath,
            IsClosed = entity.IsClosed,
            TypeId = entity.TypeId,
            TargetId = entity.TargetId,
        };
        return result;
    }

    /// <summary>
    /// The new MessengerDialog starts with an empty MessengerDialogMembers list, so the DTO alone
    /// cannot restore the members.
    /// </summary>
    public static implicit operator MessengerDialog(MessengerDialogAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessengerDialog()
        {
            Id = entity.Id,
            CreatorLoginId = entity.CreatorLoginId,
            GroupName = entity.GroupName,
            GroupImagePath = entity.GroupImagePath,
            IsClosed = entity.IsClosed,
            TypeId = entity.TypeId,
            TargetId = entity.TargetId,
        };
        return result;
    }
}
