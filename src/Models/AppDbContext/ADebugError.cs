/*
 * Record of one logged error: the login it concerns, when it was created, its message, and the
 * module, method and parameters involved.
 */
using System;

#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;
public class ADebugError
{
    public int Id { get; set; }
    public int LoginId { get; set; }
    public DateTime DateCreated { get; set; }
    public string Message { get; set; }
    public string Module { get; set; }
    public string Method { get; set; }
    public string Params { get; set; }
}
