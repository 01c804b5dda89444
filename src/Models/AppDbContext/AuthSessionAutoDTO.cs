/*
 * Mirrors AuthSession field for field and converts to and from it through implicit operators, so
 * code can assign one type to a variable of the other. Both directions allocate a fresh object,
 * copy all nine properties and map a null source to null.
 */
namespace Service.Models.AppDbContext;

public class AuthSessionAutoDTO 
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

    /// <summary>
    /// The copy is independent of the entity afterwards: changing DateUpdated or RefreshToken on
    /// the DTO does not change the source AuthSession.
    /// </summary>
    public static implicit operator AuthSessionAutoDTO(AuthSession entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthSessionAutoDTO()
        {
            Id = entity.Id,
            LoginId = entity.LoginId,
            DateCreated = entity.DateCreated,
            DateUpdated = entity.DateUpdated,
            UserAgent = entity.UserAgent,
            Fingerprint = entity.Fingerprint,
            Ip = entity.Ip,
            RefreshToken = entity.RefreshToken,
            RefreshTokenExpirationTimeMinutes = entity.RefreshTokenExpirationTimeMinutes,
        };
        return result;
    }

    /// <summary>
    /// The round trip loses nothing here, because AuthSession has no members beyond the nine
    /// copied.
    /// </summary>
    public static implicit operator AuthSession(AuthSessionAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthSession()
        {
            Id = entity.Id,
            LoginId = entity.LoginId,
            DateCreated = entity.DateCreated,
            DateUpdated = entity.DateUpdated,
            UserAgent = entity.UserAgent,
            Fingerprint = entity.Fingerprint,
            Ip = entity.Ip,
            RefreshToken = entity.RefreshToken,
            RefreshTokenExpirationTimeMinutes = entity.RefreshTokenExpirationTimeMinutes,
        };
        return result;
    }
}
