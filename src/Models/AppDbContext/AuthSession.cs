/*
 * Holds one session row tied to a login by LoginId, with client details and a refresh token whose
 * expiration is stored in RefreshTokenExpirationTimeMinutes.
 */
namespace Service.Models.AppDbContext;

public class AuthSession 
{
    public long Id { get; set; }
    public int LoginId { get; set; }
    public System.DateTime DateCreated { get; set; }
    public System.DateTime DateUpdated { get; set; }
    public string UserAgent { get; set; }
    public string Fingerprint { get; set; }
    public string Ip { get; set; }
    public Guid RefreshToken { get; set; }
    public int RefreshTokenExpirationTimeMinutes { get; set; }
}
