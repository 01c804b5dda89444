/*
 * Copy type for MessageFile. Both implicit operators build a new object, assign all eight
 * properties and return null for a null source.
 */
namespace Service.Models.AppDbContext;

public class MessageFileAutoDTO 
{

    public int Id { get; set; }
    public System.DateTime DateCreated { get; set; }
    public int LoginId { get; set; }
    public string FileName { get; set; }
    /// <summary>
    /// Holds the same byte array as the source, not a copy. The conversions assign the reference,
    /// so writing into the bytes of one object changes what the other sees.
    /// </summary>
    public byte[] FileStream { get; set; }
    public int TargetTypeId { get; set; }
    public int TargetId { get; set; }
    public int MessageId { get; set; }

    public static implicit operator MessageFileAutoDTO(MessageFile entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessageFileAutoDTO()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            LoginId = entity.LoginId,
            FileName = entity.FileName,
            FileStream = entity.FileStream,
            TargetTypeId = entity.TargetTypeId,
            TargetId = entity.TargetId,
            MessageId = entity.MessageId,
        };
        return result;
    }

    /// <summary>
    /// Converting back to MessageFile shares that array too, so a round trip never copies or
    /// reallocates the file content, however large it is.
    /// </summary>
    public static implicit operator MessageFile(MessageFileAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new MessageFile()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            LoginId = entity.LoginId,
            FileName = entity.FileName,
            FileStream = entity.FileStream,
            TargetTypeId = entity.TargetTypeId,
            TargetId = entity.TargetId,
            MessageId = entity.MessageId,
        };
        return result;
    }
}
