/*
 * Record of a stored file: a Guid key, creation time, name, Base64 content and a deleted flag.
 */
using System;

#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;
public class AllFile
{
    public Guid Uid { get; set; }
    public DateTime DateCreated { get; set; }
    public string FileName { get; set; }
    public string FileBase64 { get; set; }
    public bool IsDeleted { get; set; }
}
