/*
 * Carries the ten fields of an AuthMobileLogin record as a plain object and converts in both
 * directions through implicit operators, so either type can be assigned where the other is
 * expected without a cast. Each conversion builds a new instance and copies every field by
 * assignment. A null source gives null rather than an exception.
 */
namespace Service.Models.AppDbContext;

public class AuthMobileLoginAutoDTO 
{
    public int Id { get; set; }
    public int? UnitId { get; set; }
    public System.DateTime DateCreated { get; set; }
    public string Login { get; set; }
    public string PassHash { get; set; }
    public string PassSalt { get; set; }
    public System.DateTime? LastLogin { get; set; }
    public bool? IsActive { get; set; }
    public string Token { get; set; }
    public string Pass { get; set; }
    /// <summary>
    /// Copies all ten properties one to one, including PassHash, PassSalt, Pass and Token, so the
    /// result holds the same values as the entity.
    /// </summary>
    public static implicit operator AuthMobileLoginAutoDTO(AuthMobileLogin entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthMobileLoginAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateCreated = entity.DateCreated,
            Login = entity.Login,
            PassHash = entity.PassHash,
            PassSalt = entity.PassSalt,
            LastLogin = entity.LastLogin,
            IsActive = entity.IsActive,
            Token = entity.Token,
            Pass = entity.Pass,
        };
        return result;
    }

    public static implicit operator AuthMobileLogin(AuthMobileLoginAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new AuthMobileLogin()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateCreated = entity.DateCreated,
            Login = entity.Login,
            PassHash = entity.PassHash,
            PassSalt = entity.PassSalt,
            LastLogin = entity.LastLogin,
            IsActive = entity.IsActive,
            Token = entity.Token,
            Pass = entity.Pass,
        };
        return result;
    }
}
