/*
 * One stored file with its FileName and raw bytes in FileStream, tied to a LoginId, a MessageId
 * and a TargetTypeId/TargetId pair.
 */
namespace Service.Models.AppDbContext;

public class MessageFile 
{
    public int Id { get; set; }
    public System.DateTime DateCreated { get; set; }
    public int LoginId { get; set; }
    public string FileName { get; set; }
    public byte[] FileStream { get; set; }
    public int TargetTypeId { get; set; }
    public int TargetId { get; set; }
    public int MessageId { get; set; }
}
