/*
 * Handles logins, sessions and database setup for the service. The constructor reads AppSettings
 * and the connection string, makes sure the database exists, and brings the AuthRoleTypes table
 * into line with the Role enum. On first creation it also seeds default units, catalogues, a day
 * list and the PostgreSQL views and functions that summary reports read. Password login,
 * refresh-token renewal and login by id each find or create an AuthSession row for the login,
 * fingerprint and user agent, rotate its refresh token, and pass it to a private Auth overload
 * that signs the JWT access token. UserContext objects are cached per login id in one dictionary
 * that all requests share under a lock, and entries are dropped on logout or through
 * DropOtherContext.
 */
using System.Linq;
using Service.Models.AppDbContext;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Http;
using System.IdentityModel.Tokens.Jwt;
using System;
using Microsoft.IdentityModel.Tokens;
using System.Text;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Security.Claims;
using System.Security.Cryptography;
using Service.Core.Models;
using Service.Core.Permission;

namespace Service.Core.Storage
{
    /// <summary>
    /// One instance holds the settings, the UserContext cache and the GlobalCache. Most methods
    /// open their own AppDbContext through GetAppDbContext, while ChangeLoginPass can also work in
    /// a context the caller passes in.
    /// </summary>
    public class UserService
    {
        /// <see cref="GlobalCache"/>
        public GlobalCache GlobalCache;
        /// <summary>
        /// Set by Extension from the "AppDbContext" connection string, and it must be set before
        /// GetAppDbContext is first called, which is why Extension runs ahead of CheckDatabase in
        /// the constructor.
        /// </summary>
        private string ConnectionStringAppDbContext;
        private readonly IConfiguration Configuration;
        /// <summary>
        /// Read once in the constructor; it supplies the token lifetimes, the signing secret and
        /// the multiple-session switch used by the Auth methods.
        /// </summary>
        public readonly AppSettings AppSettings;
        /// <summary>
        /// Returns a new context on every call, so each caller owns the one it gets; the Auth
        /// methods dispose theirs with using.
        /// </summary>
        public AppDbContext GetAppDbContext() { return new AppDbContext(ConnectionStringAppDbContext); }
        /// <summary>
        /// The local zone's offset from UTC in minutes, taken once when the instance is built; a
        /// server at UTC+3 gives 180, and a daylight-saving switch after startup does not change
        /// the stored value.
        /// </summary>
        public readonly double ServiceTimezoneOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes;

        /// <summary>
        /// Хэшсет ролей с возможностью выбора субролей
        /// </summary>
        [JsStatic]
        public static readonly HashSet<Role> RolesWithSub = new HashSet<Role>
        {
            Role.UnitID,
            Role.OwnerID,
            Role.RegionID,
            Role.RentChamberAddWithUnitID,
            Role.RentChamberEditWithUnitID
        };
        /// <summary>
        /// Role ids are kept here as plain ints, so a check can test a numeric id taken straight
        /// from the database without casting it to Role first.
        /// </summary>
        [JsStatic]
        public static HashSet<int> ImmutableRoles = new HashSet<int>
        {
            (int)Role.IsAdmin,
            (int)Role.UnitIDSet,
            (int)Role.DoneDotCountDigit,
            (int)Role.DoneDotMin,
            (int)Role.DoneDotMax,
            (int)Role.CreateAdmins,
            (int)Role.RolePermissionAdd,
            (int)Role.UserManagement,
            (int)Role.StatLgotaTypeID,
            (int)Role.StatMobileSend,
        };
        /// <summary>
        /// Keys and values are both role ids: each key role takes the value role as its sub-role
        /// type. All three entries point at UnitID, which is itself listed in RolesWithSub.
        /// </summary>
        [JsStatic]
        public static Dictionary<int, int> SubRoleTypeByRoleTypeID = new Dictionary<int, int>()
        {
            { (int)Role.MenuChanellReport, (int)Role.UnitID },
            { (int)Role.StatLgotaTypeID, (int)Role.UnitID },
            { (int)Role.StatMobileSend, (int)Role.UnitID },
        };
        /// <summary>
        /// A private set of three role ids, each of which also appears in ImmutableRoles.
        /// </summary>
        private static HashSet<int> AdminRestrictions = new HashSet<int>
        {
            (int)Role.CreateAdmins,
            (int)Role.RolePermissionAdd,
            (int)Role.UserManagement
        };

        /// <summary>
        /// Конструктор класса <see cref="UserService"/>
        /// </summary>
        /// <param name="configuration"></param>
        public UserService(IConfiguration configuration)
        {
            // The order of these steps matters: AppSettings and the connection string must exist
            // before CheckDatabase opens a context, and GlobalCache is built last, once the
            // database and role table are in place.
            Configuration = configuration;
            // Get<AppSettings>() yields null when the section is absent, so the fallback keeps
            // AppSettings non-null with default values.
            AppSettings = Configuration.GetSection("AppSettings").Get<AppSettings>() ?? new AppSettings();
            // Must run before CheckDatabase, whose first step calls GetAppDbContext with the
            // connection string stored here.
            Extension(configuration);
            // Creates the database if needed, syncs the role types and seeds first-run data; an
            // exception thrown here ends construction of the service.
            CheckDatabase(configuration);
            ConstructorPartial(configuration);
        }

        /// <summary>
        /// Reads the value that UserContextAttach stored under the "User" key; if something of
        /// another type sits under that key, the cast throws InvalidCastException.
        /// </summary>
        public static UserContext UserContextRead(HttpContext httpContext) { return (UserContext)httpContext.Items["User"]; }
        /// <summary>
        /// Stores the context in the per-request Items bag, and the key string must stay identical
        /// to the one UserContextRead uses.
        /// </summary>
        public static void UserContextAttach(HttpContext httpContext, UserContext userContext) { httpContext.Items["User"] = userContext; }

        /// <summary>
        /// Cache of one UserContext per login id, shared by all requests; every read and write of
        /// it in this class happens inside lock(UserContexts).
        /// </summary>
        private Dictionary<int, UserContext> UserContexts = new Dictionary<int, UserContext>();

        /// <summary>
        /// Looks up or creates the cached context for the token's login_id claim. First throws if
        /// the token has no such claim, int.Parse throws on a non-numeric value, and unlike the int
        /// overload any parsed number is accepted.
        /// </summary>
        public UserContext GetUserContext(JwtSecurityToken jwtToken)
        {
            int loginID = int.Parse(jwtToken.Claims.First(x => x.Type == "login_id").Value);

            // The lock makes lookup and Add one step, so two requests for the same login cannot
            // both miss and then both Add, which would throw on the duplicate key.
            lock (UserContexts)
            {
                UserContext userContext = UserContexts.GetValueOrDefault(loginID);
                if (userContext == null)
                {
                    // Built from the token itself, and later tokens for the same login get this
                    // same cached object until it is removed from the dictionary.
                    userContext = new UserContext(jwtToken, this);
                    UserContexts.Add(loginID, userContext);
                }
                return userContext;
            }
        }
        /// <summary>
        /// Returns null for ids below 1, which is how a failed password match, where the id is 0,
        /// turns into a null AuthPack in Auth.
        /// </summary>
        public UserContext GetUserContext(int loginId)
        {
            if (loginId < 1)
                return null;
            lock (UserContexts)
            {
                UserContext userContext = UserContexts.GetValueOrDefault(loginId);
                if (userContext == null)
                {
                    // Built from the id alone, unlike the token overload above.
                    userContext = new UserContext(loginId, this);
                    UserContexts.Add(loginId, userContext);
                }

                return userContext;
            }
        }

        /// <summary>
        /// Password login. It looks up the salt, hashes the given password with it and matches the
        /// hash, then finds or creates the session for this login, fingerprint and user agent.
        /// After rotating the refresh token it returns signed tokens, or null for an unknown user
        /// or a wrong password.
        /// </summary>
        public AuthPack Auth(string username, string password, ClientMetaData clientInfo)
        {
            using var appDbContext = GetAppDbContext();

            // The username is lowercased before comparing, so only logins stored in lower case can
            // match, because the stored column is not lowercased by this query.
            var passSalt = appDbContext.AuthLogins
                   .Where(x => x.Login == username.ToLower())
                   .Select(x => x.PassSalt).FirstOrDefault();
            // No row means the login is unknown, so the method returns before any hashing is done.
            if (passSalt == null)
                return null;
            // Uses the same scheme as GetPassAndSalt: MD5 of the salt followed by the password, as
            // 32 uppercase hex digits.
            password = GetPwdSalted(password, passSalt);
            // FirstOrDefault on an int projection yields 0 rather than null when the hash does not
            // match.
            var loginID = appDbContext.AuthLogins
                   .Where(x => x.Login == username.ToLower() && x.PassMd5 == password)
                   .Select(x => x.Id).FirstOrDefault();

            // With a wrong password loginID is 0, GetUserContext(0) returns null, and the check
            // below returns null to the caller.
            var userContext = GetUserContext(loginID);

            if (userContext == null)
                return null;

            // One session is kept per login, fingerprint and user agent, so logging in again from
            // the same client reuses the row instead of adding another.
            AuthSession session =
                appDbContext.AuthSessions
                .Where(x =>
                       x.LoginId == loginID
                    && x.Fingerprint == clientInfo.Fingerprint
                    && x.UserAgent == clientInfo.UserAgent
                    )
                .FirstOrDefault();

            // For a new client a session row is created with its creation time and IP; the IP is
            // written only here and is not updated on later logins from the same client.
            if (session == null)
            {
                session = new AuthSession()
                {
                    DateCreated = DateTime.Now,
                    LoginId = loginID,
                    Fingerprint = clientInfo.Fingerprint,
                    Ip = clientInfo.IP,
                    UserAgent = clientInfo.UserAgent
                };
                appDbContext.AuthSessions.Add(session);
            }
            // A fresh token on every login makes any refresh token issued earlier for this session
            // stop matching.
            session.RefreshToken = Guid.NewGuid();
            // DateUpdated starts the refresh window: expiry is DateUpdated plus
            // RefreshTokenExpirationTimeMinutes, checked against local DateTime.Now.
            session.DateUpdated = DateTime.Now;

            // The lifetime is copied into the row, so a later change to AppSettings only reaches
            // sessions that log in again; the refresh path keeps the stored value.
            session.RefreshTokenExpirationTimeMinutes = AppSettings.RefreshTokenExpirationTimeMinutes;

            // Saving here gives a new session its database Id, which the private Auth needs so it
            // can spare this session when deleting other sessions.
            appDbContext.SaveChanges();

            return Auth(session);
        }
        /// <summary>
        /// Refresh-token renewal. The session must exist, come from the same fingerprint and user
        /// agent, and still be inside its window; on success the token is rotated and the window
        /// restarts.
        /// </summary>
        public AuthPack Auth(Guid refreshToken, ClientMetaData clientInfo)
        {
            using var appDbContext = GetAppDbContext();

            var session =
                appDbContext.AuthSessions
                    .FirstOrDefault(x => x.RefreshToken == refreshToken);

            // An unknown token, including one already rotated away or logged out, yields null.
            if (session == null)
                return null;
            // Both client values must equal those recorded when the session was created, so a
            // token presented with another fingerprint or user agent is refused.
            if (session.Fingerprint != clientInfo.Fingerprint)
                return null;
            if (session.UserAgent != clientInfo.UserAgent)
                return null;

            // Time left is the end of the window minus now. Example: with 60 minutes and
            // DateUpdated at 10:00, a request at 10:30 leaves 1800 seconds, so renewal goes ahead
            // and the window moves to 10:30–11:30.
            TimeSpan timeLeftUntilRefreshTokenRotation = session.DateUpdated
                .AddMinutes(session.RefreshTokenExpirationTimeMinutes) - DateTime.Now;
            // Less than one second left counts as expired, for example at 10:59:59.5 in the case
            // above; the expired row is not deleted here.
            if (timeLeftUntilRefreshTokenRotation.TotalSeconds < 1)
                return null;

            // Rotating makes each refresh token single-use, because the value just presented no
            // longer matches any row.
            session.RefreshToken = Guid.NewGuid();
            // This is a sliding window: each successful refresh moves the start to now, while the
            // lifetime in minutes stays the one stored at login.
            session.DateUpdated = DateTime.Now;

            appDbContext.SaveChanges();

            return Auth(session);
        }
        /// <summary>
        /// Login by id with no password check. The only gate here is GetUserContext returning
        /// non-null, which needs an id of at least 1, and session handling matches the password
        /// overload.
        /// </summary>
        public AuthPack Auth(int loginId, ClientMetaData clientInfo)
        {
            using var appDbContext = GetAppDbContext();

            var userContext = GetUserContext(loginId);

            if (userContext == null)
                return null;

            // Same find-or-create rule as in the password login: login, fingerprint and user agent
            // together pick the row.
            AuthSession session =
                appDbContext.AuthSessions
                .Where(x =>
                       x.LoginId == loginId
                    && x.Fingerprint == clientInfo.Fingerprint
                    && x.UserAgent == clientInfo.UserAgent
                    )
                .FirstOrDefault();

            if (session == null)
            {
                session = new AuthSession()
                {
                    DateCreated = DateTime.Now,
                    LoginId = loginId,
                    Fingerprint = clientInfo.Fingerprint,
                    Ip = clientInfo.IP,
                    UserAgent = clientInfo.UserAgent
                };
                appDbContext.AuthSessions.Add(session);
            }
            // Rotated and timestamped here too, with the lifetime taken from the current
            // AppSettings.
            session.RefreshToken = Guid.NewGuid();
            session.DateUpdated = DateTime.Now;
            session.RefreshTokenExpirationTimeMinutes = AppSettings.RefreshTokenExpirationTimeMinutes;

            // Saved before token creation so that a new session already has its Id.
            appDbContext.SaveChanges();

            return Auth(session);
        }
        /// <summary>
        /// Logout by refresh token. With isUnAuthAll every session of that login is removed,
        /// otherwise only the one holding the token; an unknown token does nothing.
        /// </summary>
        public void UnAuth(Guid refreshToken, bool isUnAuthAll = false)
        {
            using var appDB = GetAppDbContext();

            var session =
                appDB.AuthSessions
                    .FirstOrDefault(x => x.RefreshToken == refreshToken);
            if (session == null)
                return;
            // RemoveRange takes a query over the same context, so all sessions of the login,
            // including this one, are marked deleted together.
            if (isUnAuthAll)
                appDB.AuthSessions.RemoveRange(appDB.AuthSessions.Where(x => x.LoginId == session.LoginId));
            else
                appDB.AuthSessions.Remove(session);
            // Saved before the cache is touched, so the cache is cleared only if the delete has
            // succeeded.
            appDB.SaveChanges();

            // The cached context is dropped even for a single-session logout, so other sessions of
            // the same login get a newly built context on their next lookup.
            lock (UserContexts)
                UserContexts.Remove(session.LoginId);
        }
        /// <summary>
        /// Turns a saved session into an AuthPack. It may first remove the login's other sessions,
        /// then signs a JWT from the cached UserContext and reports how long the refresh token
        /// stays valid.
        /// </summary>
        private AuthPack Auth(AuthSession authSession)
        {
            var loginID = authSession.LoginId;

            var userContext = GetUserContext(loginID);

            // A null here passes through as a null AuthPack to all three public Auth overloads.
            if (userContext == null)
                return null;

            // When only one session per login is allowed, every other session row for this login
            // is deleted and their refresh tokens stop working. This relies on authSession.Id
            // having been assigned by the caller's earlier SaveChanges.
            if (!AppSettings.IsMultipleSessionAllowed)
            {
                using AppDbContext appDbContext = GetAppDbContext();
                var sessionsToRemove = appDbContext.AuthSessions
                    .Where(x => x.LoginId == loginID && x.Id != authSession.Id);
                appDbContext.AuthSessions.RemoveRange(sessionsToRemove);
                appDbContext.SaveChanges();
            }

            // Roles, sub-roles, id and login name come from UserJwt on the cached context, not
            // from a fresh database read.
            var login = userContext.UserJwt;

            var tokenHandler = new JwtSecurityTokenHandler();
            // The ASCII bytes of the secret form the HMAC key, so the same secret must be used
            // wherever these tokens are validated; any non-ASCII character becomes a '?' byte.
            var key = Encoding.ASCII.GetBytes(AppSettings.SecurityTokenSecret);

            List<Claim> cl = new List<Claim>();
            // One role_id claim per role, holding the role value's ToString text.
            var rolesClaims = login.Roles.Select(x => new Claim("role_id", x.ToString())).ToList();
            // One subrole claim per entry, written as the key, a pipe, then the value as JSON; a
            // key 5 whose value serialises to [1,2] becomes "5|[1,2]".
            var subRolesClaims = login.SubRoles.Select(x => new Claim("subrole", $"{x.Key}|{System.Text.Json.JsonSerializer.Serialize(x.Value)}")).ToList();

            // Lifetime of the access token in minutes, kept apart from the refresh lifetime stored
            // on the session.
            int minutesToExpired = AppSettings.SecurityTokenExpirationTimeMinutes;

            cl.AddRange(rolesClaims);
            cl.AddRange(subRolesClaims);

            // GetUserContext(JwtSecurityToken) reads this claim back with int.Parse to find the
            // cached context, so its name and integer format must stay as they are.
            cl.Add(new Claim("login_id", login.Id.ToString()));
            cl.Add(new Claim("login", login.Login));
            // The token's expiry comes from UtcNow, while refresh windows in this class are
            // measured with local DateTime.Now.
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(cl),
                Expires = DateTime.UtcNow.AddMinutes(minutesToExpired),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(key), SecurityAlgorithms.HmacSha256)
            };
            // CreateToken builds the signed token and WriteToken turns it into the compact string
            // that is handed to the client.
            var token = tokenHandler.CreateToken(tokenDescriptor);
            var jwtToken = tokenHandler.WriteToken(token);

            // RefreshExpiresInSeconds is the remaining window cast to long, which truncates: a
            // 60-minute session just updated gives about 3599 rather than 3600, since a few
            // milliseconds have passed.
            return new AuthPack()
            {
                AccessToken = jwtToken,
                RefreshToken = authSession.RefreshToken,
                RefreshExpiresInSeconds = (long)(authSession.DateUpdated
                        .AddMinutes(authSession.RefreshTokenExpirationTimeMinutes) - DateTime.Now).TotalSeconds
            };
        }

        /// <summary>
        /// Produces a new salt and the matching hash for storing a password; the tuple lists the
        /// hash first and the salt second.
        /// </summary>
        public static (string md5, string salt) GetPassAndSalt(string password)
        {
            // Format N gives 32 lowercase hex digits with no hyphens, so every salt has the same
            // length.
            string salt = Guid.NewGuid().ToString("N");
            var pass = GetPwdSalted(password, salt);
            return (pass, salt);
        }
        /// <summary>
        /// The salt goes first, and changing this order would make every stored hash fail to match.
        /// </summary>
        private static string GetPwdSalted(string password, string salt) { return GetMD5(salt + password); }
        /// <summary>
        /// MD5 of the UTF-8 bytes, which BitConverter renders as uppercase pairs joined by hyphens.
        /// The hyphens are stripped to leave 32 hex digits, and since stored PassMd5 values are
        /// compared as exact strings, the uppercase form matters.
        /// </summary>
        public static string GetMD5(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// Opens a new context for the change, which the caller never receives.
        /// </summary>
        public int ChangeLoginPass(int loginID, string NewPass)
        {
            return ChangeLoginPass(loginID, NewPass, GetAppDbContext());
        }
        /// <summary>
        /// Sets a new salt and hash for a login, returning -1 when no login has that id and 1 after
        /// saving; a null context is replaced with a new one.
        /// </summary>
        public int ChangeLoginPass(int loginID, string NewPass, AppDbContext appDbContext)
        {
            string salt = Guid.NewGuid().ToString("N");
            // Same salt-then-password order as GetPwdSalted, so Auth can verify the new password.
            string passMd5 = GetMD5(salt + NewPass);
            if (appDbContext == null) { appDbContext = GetAppDbContext(); }
            AuthLogin login = appDbContext.AuthLogins.FirstOrDefault(x => x.Id == loginID);
            if (login == null)
                return -1;
            login.PassSalt = salt;
            login.PassMd5 = passMd5;
            // Existing sessions and cached contexts for the login are not touched by this change.
            appDbContext.SaveChanges();

            return 1;
        }

        /// <summary>
        /// Удаляет UserContext
        /// </summary>
        /// <param name="loginID"></param>
        public void DropOtherContext(int loginID)
        {
            // Removes the cached context under the lock, and an id not in the cache returns
            // without change; the next GetUserContext call for that id builds a new context.
            lock (UserContexts)
            {
                if (!UserContexts.ContainsKey(loginID))
                    return;

                UserContexts.Remove(loginID);
            }
        }
        #region Utils
        /// <summary>
        /// Runs last in the constructor, so GlobalCache receives this service once setup has
        /// finished.
        /// </summary>
        private void ConstructorPartial(IConfiguration configuration)
        {
            GlobalCache = new GlobalCache(this);
        }
        private void Extension(IConfiguration configuration)
        {
            // GetConnectionString returns null when the "AppDbContext" entry is absent.
            ConnectionStringAppDbContext = configuration.GetConnectionString("AppDbContext");
        }

        /// <summary>
        /// Проверка и создание базы данных
        /// </summary>
        /// <param name="configuration"></param>
        private void CheckDatabase(IConfiguration configuration)
        {
            // EnsureCreated returns true only when it has just created the database; for an
            // existing database it makes no schema changes.
            var DB = GetAppDbContext();
            bool isCreated = DB.Database.EnsureCreated();
            // Role types are synced on every start, before seeding, so the role table is already
            // filled when the seed adds the admin's role row.
            RolesModifyInDb();//Работа с ролями

            if (isCreated)
            {
                Console.WriteLine("[UserService] CheckDatabase: DataBase has been created");
                // Seeding runs only on the start that created the database, so default data is not
                // inserted into an existing one.
                CreateDatabaseStoredProceduresAndDefaultData(configuration);
            }
            else
            {
                Console.WriteLine("[UserService] CheckDatabase: DataBase exists. No action applied");
            }
        }

        /// <summary>
        /// Fills a new database with a root region, three child units, an admin login with the
        /// IsAdmin role, book languages and types, age ranges, a twenty-year day list and the
        /// age-column catalogue. It then creates the PostgreSQL views and functions that the
        /// summary reports read.
        /// </summary>
        private void CreateDatabaseStoredProceduresAndDefaultData(IConfiguration configuration)
        {
            var appDB = GetAppDbContext();

            // Root of the unit tree; it is expected to receive Id 1, which the child units and
            // config rows below refer to by number.
            var unit = new Unit()
            {
                Name = "Россия",
                NameFull = "Российская федерация",
                TypeId = (int)UnitType.Region
            };
            appDB.Units.Add(unit);

            // Default admin login. The hash and salt are stored in the format GetPassAndSalt
            // produces, so Auth verifies it like any other login, and expiry is set fifty years
            // ahead.
            var login = new AuthLogin()
            {
                Login = "admin",
                PassMd5 = "00D9EAC24F5468724DC7FAC31C064333",
                PassSalt = "c7edd76b9cff402489ba4c2346c0cf93",
                DateCreated = DateTime.Now.ToUniversalTime(),
                Expired = DateTime.Now.AddYears(50).ToUniversalTime(),
            };
            appDB.AuthLogins.Add(login);

            // Linked through the Login and UnitRoot navigations, so EF fills the foreign keys when
            // saving.
            var loginExt = new AuthLoginExtend()
            {
                Login = login,
                UnitRoot = unit,
                Name = "Admin",
                Lastname = "Adminov",
                MiddleName = "Adminovich",
            };
            appDB.AuthLoginExtends.Add(loginExt);

            // -1 is the sub-role id for this role; IsAdmin is not in RolesWithSub.
            var loginRole = new AuthLoginRole()
            {
                Login = login,
                DateCreated = DateTime.Now.ToUniversalTime(),
                RoleTypeId = (int)Role.IsAdmin,
                RoleSubId = -1,

            };
            appDB.AuthLoginRoles.Add(loginRole);

            // ParentId 1 hangs this unit under the root; the two libraries use ParentId 2, the Id
            // this unit is expected to get as the second unit inserted.
            Unit unitCBS = new Unit { Name = "ЦБС", NameFull = "ЦБС", TypeId = (int)UnitType.SubRegion, ParentId = 1 };
            // IsRecordUnit is set only on the two library units.
            Unit unitLibrary_1 = new Unit { Name = "Библиотека 1", NameFull = "Библиотека 1", TypeId = (int)UnitType.RecordPoint, ParentId = 2, IsRecordUnit = true };
            Unit unitLibrary_2 = new Unit { Name = "Библиотека 2", NameFull = "Библиотека 2", TypeId = (int)UnitType.RecordPoint, ParentId = 2, IsRecordUnit = true };

            appDB.Units.Add(unitCBS);
            appDB.Units.Add(unitLibrary_1);
            appDB.Units.Add(unitLibrary_2);
            // This first save gives the units and the login their Ids before the rows below refer
            // to unit 1 by number.
            appDB.SaveChanges();

            // Catalogue entries are matched by Code: vw_BookLanguages and the language summary
            // function join cat_BookLanguages on this code to get the name.
            var cbl = new CatBookLanguage()
            {
                Code = "ru",
                Name = "Русский",
            };
            appDB.CatBookLanguages.Add(cbl);

            cbl = new CatBookLanguage()
            {
                Code = "en",
                Name = "English",
            };
            appDB.CatBookLanguages.Add(cbl);

            // Unit 1 gets both languages, with ru as the default; CodeNavigation is left null so
            // the link rests on Code alone.
            var ul = new UnitConfigBookLanguage()
            {
                Code = "ru",
                CodeNavigation = null,
                IsDefault = true,
                UnitId = 1,
            };
            appDB.UnitConfigBookLanguages.Add(ul);

            ul = new UnitConfigBookLanguage()
            {
                Code = "en",
                IsDefault = false,
                UnitId = 1,
            };
            appDB.UnitConfigBookLanguages.Add(ul);

            // Book types attach to unit 1 through LocationId, which vw_BookTypes joins to Units;
            // only active types appear in the type summary, and T1 and T2 are marked as
            // favourites.
            var ubl = new UnitConfigBookType()
            {
                Code = "T1",
                Name = "Художественная литература",
                LocationId = 1,
                IsActive = true,
                IsFavorite = true,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            ubl = new UnitConfigBookType()
            {
                Code = "T2",
                Name = "Образование",
                LocationId = 1,
                IsActive = true,
                IsFavorite = true,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            ubl = new UnitConfigBookType()
            {
                Code = "T3",
                Name = "Спорт",
                LocationId = 1,
                IsActive = true,
                IsFavorite = false,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            ubl = new UnitConfigBookType()
            {
                Code = "T4",
                Name = "Психология",
                LocationId = 1,
                IsActive = true,
                IsFavorite = false,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            ubl = new UnitConfigBookType()
            {
                Code = "T5",
                Name = "Экономика",
                LocationId = 1,
                IsActive = true,
                IsFavorite = false,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            ubl = new UnitConfigBookType()
            {
                Code = "NNY",
                Name = "Прочее",
                LocationId = 1,
                IsActive = true,
                IsFavorite = false,
            };
            appDB.UnitConfigBookTypes.Add(ubl);

            // The ranges are inclusive: the ages function counts a record when AgeMin <= Age <=
            // AgeMax, so 0–6, 7–18, 19–30 and 31–999 cover every whole age from 0 to 999 with no
            // overlap.
            UnitConfigAgeRange uar = new UnitConfigAgeRange()
            {
                AgeMin = 0,
                AgeMax = 6,
                RangeName = "до 6",
                RangeNameSummary = "до 6",
                UnitId = 1,
            };
            appDB.UnitConfigAgeRanges.Add(uar);

            uar = new UnitConfigAgeRange()
            {
                AgeMin = 7,
                AgeMax = 18,
                RangeName = "7 - 18 лет",
                RangeNameSummary = "7 - 18 лет",
                UnitId = 1,
            };
            appDB.UnitConfigAgeRanges.Add(uar);

            uar = new UnitConfigAgeRange()
            {
                AgeMin = 19,
                AgeMax = 30,
                RangeName = "19 - 30 лет",
                RangeNameSummary = "19 - 30 лет",
                UnitId = 1,
            };
            appDB.UnitConfigAgeRanges.Add(uar);

            uar = new UnitConfigAgeRange()
            {
                AgeMin = 31,
                AgeMax = 999,
                RangeName = "31 и старше",
                RangeNameSummary = "31 и старше",
                UnitId = 1,
            };
            appDB.UnitConfigAgeRanges.Add(uar);

            #region * (1236) * Заполнение справочника дат
            // (2040-01-01 minus 2020-01-01).Days is 20 × 365 plus 5 leap days = 7305, so rows run
            // from 2020-01-01 to 2039-12-31. vw_StatDataFull starts from this list, so stat data
            // dated outside it never shows up in summaries.
            DateTime dateValue = new DateTime(2020, 1, 1);
            // The bound is recomputed on each pass but stays 7305; every row is held in the change
            // tracker until the save below.
            for (int i = 0; i < (dateValue.AddYears(20) - dateValue).Days; i++)
            {
                appDB.CatDataDayLists.Add(new CatDataDayList()
                {
                    DateValue = dateValue.AddDays(i),
                });
            }
            #endregion

            //Столбцы 1.2.3.6.1.6.2 с возрастами
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P1V5_Age_StPersonReg", ColumnType = 1 });//FO_Rele csv 1.5
            // Column names that the ages function cross-joins with every age range and day, while
            // vw_StatDataFull's p2v2_new sums four of them; they must match the ColumnName values
            // in stat_Data_1236_Ages exactly.
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V3_Age_BookPhys", ColumnType = 1 });
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V4_Age_BookOuter", ColumnType = 1 });
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V5_Age_BookElectronic", ColumnType = 1 });
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V6_Age_BookPhysInstalled", ColumnType = 1 });
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V7_Age_BookRemoteLic", ColumnType = 1 });
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V31_Age_BookCopy", ColumnType = 1 }); //FO_Rele csv 2.30
            appDB.CatSummaryAgeColumns.Add(new CatSummaryAgeColumn() { ColumnName = "P2V38_Age_BookConsult", ColumnType = 1 });  //FO_Rele csv 2.37

            // Saves the catalogues and day list before the raw SQL, which runs at once and outside
            // change tracking; the quoted table names in it must match those EF created.
            appDB.SaveChanges();

            #region Database Procedures SQL 1236
            // Creates views and plpgsql functions. vw_StatDataFull cross-joins the day list with
            // Units and sums stat_Data_1236 per day and unit, with zeros where no data exists.
            // Each summary function returns a day-0 row of totals from 1 January of datestart's
            // year up to, not including, datestart, plus one row per day number from datestart to
            // datefinish. For 2024-03-01 to 2024-03-31, day 0 covers January and February and rows
            // 1–31 follow. Rows are keyed by day number only.
            appDB.Database.ExecuteSqlRaw(@"
CREATE OR REPLACE VIEW public.""vw_StatDataFull""
 AS
 SELECT dt.""DateValue"",
    u.""ID"" AS unitid,
    false AS isdayoff,
    COALESCE(sum(r.""P1V2""), 0::integer) AS p1v2,
    COALESCE(sum(r.""P1V3""), 0::integer) AS p1v3,
    COALESCE(sum(r.""P1V4""), 0::integer) AS p1v4,
    COALESCE(sum(r.""P1V5""), 0::integer) AS p1v5,
    COALESCE(sum(r.""P1V6""), 0::integer) AS p1v6,
    COALESCE(sum(r.""P1V6x1""), 0::integer) AS p1v6x1,
    COALESCE(sum(r.""P1V7""), 0::integer) AS p1v7,
    COALESCE(sum(r.""P1V7x1""), 0::integer) AS p1v7x1,
    COALESCE(sum(r.""P1V7x2""), 0::integer) AS p1v7x2,
    COALESCE(sum(r.""P1V8""), 0::integer) AS p1v8,
    COALESCE(sum(r.""P1V9""), 0::integer) AS p1v9,
    COALESCE(sum(r.""P1V10""), 0::integer) AS p1v10,
    COALESCE(sum(r.""P1V11""), 0::integer) AS p1v11,
    COALESCE(sum(r.""P1V12""), 0::integer) AS p1v12,
    COALESCE(sum(r.""P1V13""), 0::integer) AS p1v13,
    COALESCE(sum(r.""P1V14""), 0::integer) AS p1v14,
    COALESCE(sum(r.""P1V15""), 0::integer) AS p1v15,
    COALESCE(sum(r.""P1V16""), 0::integer) AS p1v16,
    COALESCE(sum(r.""P1V18x1""), 0::integer) + COALESCE(sum(r.""P61V5""), 0::integer) + COALESCE(sum(r.""P61V8""), 0::integer) AS p1v17,
    COALESCE(sum(r.""P1V18x1""), 0::integer) AS p1v18,
    COALESCE(sum(r.""P1V18x1""), 0::integer) AS p1v18x1,
    COALESCE(sum(r.""P1V19""), 0::integer) AS p1v19,
    COALESCE(sum(r.""P1V20""), 0::integer) AS p1v20,
    COALESCE(sum(r.""P2V2""), 0::integer) AS p2v2,
    COALESCE(sum(r.""P2V3""), 0::integer) AS p2v3,
    COALESCE(sum(r.""P2V4""), 0::integer) AS p2v4,
    COALESCE(sum(r.""P2V5""), 0::integer) AS p2v5,
    COALESCE(sum(r.""P2V6""), 0::integer) AS p2v6,
    COALESCE(sum(r.""P2V7""), 0::integer) AS p2v7,
    COALESCE(sum(r.""P2V8""), 0::integer) AS p2v8,
    COALESCE(sum(r.""P2V8x1""), 0::integer) AS p2v8x1,
    COALESCE(sum(r.""P2V9""), 0::integer) AS p2v9,
    COALESCE(sum(r.""P2V9x1""), 0::integer) AS p2v9x1,
    COALESCE(sum(r.""P2V10""), 0::integer) AS p2v10,
    COALESCE(sum(r.""P2V11""), 0::integer) AS p2v11,
    COALESCE(sum(r.""P2V12""), 0::integer) AS p2v12,
    COALESCE(sum(r.""P2V13""), 0::integer) AS p2v13,
    COALESCE(sum(r.""P2V14""), 0::integer) AS p2v14,
    COALESCE(sum(r.""P2V15""), 0::integer) AS p2v15,
    COALESCE(sum(r.""P2V16""), 0::integer) AS p2v16,
    COALESCE(sum(r.""P2V17""), 0::integer) AS p2v17,
    COALESCE(sum(r.""P2V18""), 0::integer) AS p2v18,
    COALESCE(sum(r.""P2V10x1""), 0::integer) AS p2v10x1,
    COALESCE(sum(r.""P2V11x1""), 0::integer) AS p2v11x1,
    COALESCE(sum(r.""P2V12x1""), 0::integer) AS p2v12x1,
    COALESCE(sum(r.""P2V13x1""), 0::integer) AS p2v13x1,
    COALESCE(sum(r.""P2V14x1""), 0::integer) AS p2v14x1,
    COALESCE(sum(r.""P2V15x1""), 0::integer) AS p2v15x1,
    COALESCE(sum(r.""P2V16x1""), 0::integer) AS p2v16x1,
    COALESCE(sum(r.""P2V17x1""), 0::integer) AS p2v17x1,
    COALESCE(sum(r.""P2V18x1""), 0::integer) AS p2v18x1,
    COALESCE(sum(r.""P2V19""), 0::integer) AS p2v19,
    COALESCE(sum(r.""P2V20""), 0::integer) AS p2v20,
    COALESCE(sum(r.""P2V21""), 0::integer) AS p2v21,
    COALESCE(sum(r.""P2V22""), 0::integer) AS p2v22,
    COALESCE(sum(r.""P2V23""), 0::integer) AS p2v23,
    COALESCE(sum(r.""P2V24""), 0::integer) AS p2v24,
    COALESCE(sum(r.""P2V25""), 0::integer) AS p2v25,
    COALESCE(sum(r.""P2V25x1""), 0::integer) AS p2v25x1,
    COALESCE(sum(r.""P2V26""), 0::integer) AS p2v26,
    COALESCE(sum(r.""P2V26x1""), 0::integer) AS p2v26x1,
    COALESCE(sum(r.""P2V27""), 0::integer) AS p2v27,
    COALESCE(sum(r.""P2V27x1""), 0::integer) AS p2v27x1,
    COALESCE(sum(r.""P2V28""), 0::integer) AS p2v28,
    COALESCE(sum(r.""P2V28x1""), 0::integer) AS p2v28x1,
    COALESCE(sum(r.""P2V29""), 0::integer) AS p2v29,
    COALESCE(sum(r.""P2V29x1""), 0::integer) AS p2v29x1,
    COALESCE(sum(r.""P2V30""), 0::integer) AS p2v30,
    COALESCE(sum(r.""P2V30x1""), 0::integer) AS p2v30x1,
    COALESCE(sum(r.""P2V31""), 0::integer) AS p2v31,
    COALESCE(sum(r.""P2V32""), 0::integer) AS p2v32,
    COALESCE(sum(r.""P2V33""), 0::integer) AS p2v33,
    COALESCE(sum(r.""P2V33x1""), 0::integer) AS p2v33x1,
    COALESCE(sum(r.""P2V34""), 0::integer) AS p2v34,
    COALESCE(sum(r.""P2V35""), 0::integer) AS p2v35,
    COALESCE(sum(r.""P2V36""), 0::integer) AS p2v36,
    COALESCE(sum(r.""P2V36x1""), 0::integer) AS p2v36x1,
    COALESCE(sum(r.""P2V36x2""), 0::integer) AS p2v36x2,
    COALESCE(sum(r.""P2V36x3""), 0::integer) AS p2v36x3,
    COALESCE(sum(r.""P2V37""), 0::integer) AS p2v37,
    COALESCE(sum(r.""P2V38""), 0::integer) AS p2v38,
    COALESCE(sum(r.""P2V39""), 0::integer) AS p2v39,
    COALESCE(sum(r.""P2V39x1""), 0::integer) AS p2v39x1,
    COALESCE(sum(r.""P2V40""), 0::integer) AS p2v40,
    COALESCE(sum(r.""P2V41""), 0::integer) AS p2v41,
    COALESCE(sum(r.""P2V42""), 0::integer) AS p2v42,
    COALESCE(sum(r.""P2V43""), 0::integer) AS p2v43,
    COALESCE(sum(r.""P2V44""), 0::integer) AS p2v44,
    COALESCE(sum(r.""P2V44x1""), 0::integer) AS p2v44x1,
    COALESCE(sum(r.""P2V44x2""), 0::integer) AS p2v44x2,
    COALESCE(sum(r.""P2V45""), 0::integer) AS p2v45,
    COALESCE(sum(r.""P2V51""), 0::integer) AS p2v51,
    COALESCE(sum(r.""P2V52""), 0::integer) AS p2v52,
    COALESCE(sum(r.""P2V53""), 0::integer) AS p2v53,
    COALESCE(sum(r.""P2V54""), 0::integer) AS p2v54,
    COALESCE(sum(r.""P2V55""), 0::integer) AS p2v55,
    COALESCE(sum(r.""P2V56""), 0::integer) AS p2v56,
    COALESCE(sum(r.""P3V2""), 0::integer) AS p3v2,
    COALESCE(sum(r.""P3V3""), 0::integer) AS p3v3,
    COALESCE(sum(r.""P3V4""), 0::integer) AS p3v4,
    COALESCE(sum(r.""P3V5""), 0::integer) AS p3v5,
    COALESCE(sum(r.""P3V6""), 0::integer) AS p3v6,
    COALESCE(sum(r.""P61V2""), 0::integer) AS p61v2,
    COALESCE(sum(r.""P61V3""), 0::integer) AS p61v3,
    COALESCE(sum(r.""P61V4""), 0::integer) AS p61v4,
    COALESCE(sum(r.""P61V5""), 0::integer) AS p61v5,
    COALESCE(sum(r.""P61V6""), 0::integer) AS p61v6,
    COALESCE(sum(r.""P61V7""), 0::integer) AS p61v7,
    COALESCE(sum(r.""P61V8""), 0::integer) AS p61v8,
    COALESCE(sum(r.""P62V2""), 0::integer) AS p62v2,
    COALESCE(sum(r.""P62V3""), 0::integer) AS p62v3,
    COALESCE(sum(r.""P62V4""), 0::integer) AS p62v4,
    COALESCE(sum(r.""P62V5""), 0::integer) AS p62v5,
    COALESCE(sum(r.""P62V6""), 0::integer) AS p62v6,
    COALESCE(sum(r.""P62V7""), 0::integer) AS p62v7,
    COALESCE(sum(r.""P62V8""), 0::integer) AS p62v8,
    COALESCE(sum(r.""P62V9""), 0::integer) AS p62v9,
    COALESCE(sum(r.""P62V10""), 0::integer) AS p62v10,
    COALESCE(sum(r.""P62V11""), 0::integer) AS p62v11,
    COALESCE(sum(r.""P62V12""), 0::integer) AS p62v12,
    COALESCE(sum(r.""P62V13""), 0::integer) AS p62v13,
    COALESCE(sum(r.""P62V14""), 0::integer) AS p62v14,
    COALESCE(sum(r.""P62V15""), 0::integer) AS p62v15,
    COALESCE(sum(r.""P62V17""), 0::integer) AS p62v16,
    COALESCE(sum(r.""P62V16""), 0::integer) AS p62v17,
    ( SELECT sum(a.""Count"") AS sum
           FROM ""stat_Data_1236_Ages"" a
          WHERE a.""UnitID"" = u.""ID"" AND a.""DateValue"" = dt.""DateValue"" AND (a.""ColumnName""::text = ANY (ARRAY['P2V3_Age_BookPhys'::character varying, 'P2V5_Age_BookElectronic'::character varying, 'P2V6_Age_BookPhysInstalled'::character varying, 'P2V7_Age_BookRemoteLic'::character varying]::text[]))) AS p2v2_new
   FROM ""cat_DataDay_List"" dt
     CROSS JOIN ""Units"" u
     LEFT JOIN ""stat_Data_1236"" r ON r.""DateValue"" = dt.""DateValue"" AND r.""UnitID"" = u.""ID""
  GROUP BY dt.""DateValue"", u.""ID"";



----



CREATE OR REPLACE FUNCTION public.web_diary_summary_part1236_get(
	unit_id integer,
	datestart timestamp without time zone,
	datefinish timestamp without time zone)
    RETURNS TABLE(
        DayOfMonth integer, P1V2 integer, P1V3 integer, P1V4 integer, P1V5 integer, P1V6 integer, P1V6x1 integer,
P1V7 integer, P1V7x1 integer, P1V7x2 integer, P1V8 integer, P1V9 integer, P1V10 integer, P1V11 integer,
P1V12 integer, P1V13 integer, P1V14 integer, P1V15 integer, P1V16 integer, P1V17 integer, P1V18 integer,
P1V18x1 integer, P1V19 integer, P1V20 integer, P2V2 integer, P2V3 integer, P2V4 integer, P2V5 integer,
P2V6 integer, P2V7 integer, P2V8 integer, P2V9 integer, P2V10 integer, P2V11 integer, P2V12 integer,
P2V13 integer, P2V14 integer, P2V15 integer, P2V16 integer, P2V17 integer, P2V18 integer, P2V8x1 integer,
P2V9x1 integer, P2V10x1 integer, P2V11x1 integer, P2V12x1 integer, P2V13x1 integer, P2V14x1 integer,
P2V15x1 integer, P2V16x1 integer, P2V17x1 integer, P2V18x1 integer, P2V19 integer, P2V20 integer,
P2V21 integer, P2V22 integer, P2V23 integer, P2V24 integer, P2V25 integer, P2V26 integer,
P2V27 integer, P2V28 integer, P2V29 integer, P2V30 integer, P2V25x1 integer, P2V26x1 integer,
P2V27x1 integer, P2V28x1 integer, P2V29x1 integer, P2V30x1 integer, P2V31 integer, P2V32 integer,
P2V33 integer, P2V33x1 integer, P2V34 integer, P2V35 integer, P2V36 integer, P2V36x1 integer,
P2V36x2 integer, P2V36x3 integer, P2V37 integer, P2V38 integer, P2V39 integer, P2V39x1 integer,
P2V40 integer, P2V41 integer, P2V42 integer, P2V43 integer, P2V44 integer, P2V44x1 integer,
P2V44x2 integer, P2V45 integer, P2V51 integer, P2V52 integer, P2V53 integer, P2V54 integer,
P2V55 integer, P2V56 integer, P3V2 integer, P3V3 integer, P3V4 integer, P3V5 integer, P3V6 integer,
P61V2 integer, P61V3 integer, P61V4 integer, P61V5 integer, P61V6 integer, P61V7 integer,
P61V8 integer, P62V2 integer, P62V3 integer, P62V4 integer, P62V5 integer, P62V6 integer,
P62V7 integer, P62V8 integer, P62V9 integer, P62V10 integer, P62V11 integer, P62V12 integer,
P62V13 integer, P62V14 integer, P62V15 integer, P62V16 integer, P62V17 integer, IsDayOff bool
    ) 
    LANGUAGE plpgsql
    COST 100
    VOLATILE PARALLEL UNSAFE
    ROWS 1000

AS $$
DECLARE
  DateYear integer := EXTRACT(YEAR from dateStart);
BEGIN
  RETURN QUERY SELECT
    *
  FROM (
    SELECT
      0 as DayOfMonth,
  
      --- PART 1 ---
      COALESCE(SUM(s.P1V2), 0)::integer as P1V2,
      COALESCE(SUM(s.P1V3), 0)::integer as P1V3,
      COALESCE(SUM(s.P1V4), 0)::integer as P1V4,
      COALESCE(SUM(s.P1V5), 0)::integer as P1V5,
      COALESCE(SUM(s.P1V6), 0)::integer as P1V6,
      COALESCE(SUM(s.P1V6x1), 0)::integer as P1V6x1,
      COALESCE(SUM(s.P1V7), 0)::integer as P1V7,
      COALESCE(SUM(s.P1V7x1), 0)::integer as P1V7x1,
      COALESCE(SUM(s.P1V7x2), 0)::integer as P1V7x2,
      COALESCE(SUM(s.P1V8), 0)::integer as P1V8,
      COALESCE(SUM(s.P1V9), 0)::integer as P1V9,
      COALESCE(SUM(s.P1V10), 0)::integer as P1V10,
      COALESCE(SUM(s.P1V11), 0)::integer as P1V11,
      COALESCE(SUM(s.P1V12), 0)::integer as P1V12,
      COALESCE(SUM(s.P1V13), 0)::integer as P1V13,
      COALESCE(SUM(s.P1V14), 0)::integer as P1V14,
      COALESCE(SUM(s.P1V15), 0)::integer as P1V15,
      COALESCE(SUM(s.P1V16), 0)::integer as P1V16,
      COALESCE(SUM(s.P1V17), 0)::integer as P1V17,
      COALESCE(SUM(s.P1V18), 0)::integer as P1V18,
      COALESCE(SUM(s.P1V18x1), 0)::integer as P1V18x1,
      COALESCE(SUM(s.P1V19), 0)::integer as P1V19,
      COALESCE(SUM(s.P1V20), 0)::integer as P1V20,
      --- PART 2 ---  
      COALESCE(SUM(s.P2V2), 0)::integer as P2V2,
      COALESCE(SUM(s.P2V3), 0)::integer as P2V3,
      COALESCE(SUM(s.P2V4), 0)::integer as P2V4,
      COALESCE(SUM(s.P2V5), 0)::integer as P2V5,
      COALESCE(SUM(s.P2V6), 0)::integer as P2V6,
      COALESCE(SUM(s.P2V7), 0)::integer as P2V7,
      COALESCE(SUM(s.P2V8), 0)::integer as P2V8,
      COALESCE(SUM(s.P2V9), 0)::integer as P2V9,
      COALESCE(SUM(s.P2V10), 0)::integer as P2V10,
      COALESCE(SUM(s.P2V11), 0)::integer as P2V11,
      COALESCE(SUM(s.P2V12), 0)::integer as P2V12,
      COALESCE(SUM(s.P2V13), 0)::integer as P2V13,
      COALESCE(SUM(s.P2V14), 0)::integer as P2V14,
      COALESCE(SUM(s.P2V15), 0)::integer as P2V15,
      COALESCE(SUM(s.P2V16), 0)::integer as P2V16,
      COALESCE(SUM(s.P2V17), 0)::integer as P2V17,
      COALESCE(SUM(s.P2V18), 0)::integer as P2V18,
  
      COALESCE(SUM(s.P2V8x1), 0)::integer as P2V8x1,
      COALESCE(SUM(s.P2V9x1), 0)::integer as P2V9x1,
      COALESCE(SUM(s.P2V10x1), 0)::integer as P2V10x1,
      COALESCE(SUM(s.P2V11x1), 0)::integer as P2V11x1,
      COALESCE(SUM(s.P2V12x1), 0)::integer as P2V12x1,
      COALESCE(SUM(s.P2V13x1), 0)::integer as P2V13x1,
      COALESCE(SUM(s.P2V14x1), 0)::integer as P2V14x1,
      COALESCE(SUM(s.P2V15x1), 0)::integer as P2V15x1,
      COALESCE(SUM(s.P2V16x1), 0)::integer as P2V16x1,
      COALESCE(SUM(s.P2V17x1), 0)::integer as P2V17x1,
      COALESCE(SUM(s.P2V18x1), 0)::integer as P2V18x1,
  
      COALESCE(SUM(s.P2V19), 0)::integer as P2V19,
      COALESCE(SUM(s.P2V20), 0)::integer as P2V20,
      COALESCE(SUM(s.P2V21), 0)::integer as P2V21,
      COALESCE(SUM(s.P2V22), 0)::integer as P2V22,
      COALESCE(SUM(s.P2V23), 0)::integer as P2V23,
      COALESCE(SUM(s.P2V24), 0)::integer as P2V24,
      
      COALESCE(SUM(s.P2V25), 0)::integer as P2V25,
      COALESCE(SUM(s.P2V26), 0)::integer as P2V26,
      COALESCE(SUM(s.P2V27), 0)::integer as P2V27,
      COALESCE(SUM(s.P2V28), 0)::integer as P2V28,
      COALESCE(SUM(s.P2V29), 0)::integer as P2V29,
      COALESCE(SUM(s.P2V30), 0)::integer as P2V30,
  
      COALESCE(SUM(s.P2V25x1), 0)::integer as P2V25x1,
      COALESCE(SUM(s.P2V26x1), 0)::integer as P2V26x1,
      COALESCE(SUM(s.P2V27x1), 0)::integer as P2V27x1,
      COALESCE(SUM(s.P2V28x1), 0)::integer as P2V28x1,
      COALESCE(SUM(s.P2V29x1), 0)::integer as P2V29x1,
      COALESCE(SUM(s.P2V30x1), 0)::integer as P2V30x1,
  
      COALESCE(SUM(s.P2V31), 0)::integer as P2V31,
      COALESCE(SUM(s.P2V32), 0)::integer as P2V32,
      COALESCE(SUM(s.P2V33), 0)::integer as P2V33,
      COALESCE(SUM(s.P2V33x1), 0)::integer as P2V33x1,
      COALESCE(SUM(s.P2V34), 0)::integer as P2V34,
      COALESCE(SUM(s.P2V35), 0)::integer as P2V35,
      COALESCE(SUM(s.P2V36), 0)::integer as P2V36,
      COALESCE(SUM(s.P2V36x1), 0)::integer as P2V36x1,
      COALESCE(SUM(s.P2V36x2), 0)::integer as P2V36x2,
      COALESCE(SUM(s.P2V36x3), 0)::integer as P2V36x3,
  
      COALESCE(SUM(s.P2V37), 0)::integer as P2V37,
      COALESCE(SUM(s.P2V38), 0)::integer as P2V38,
      COALESCE(SUM(s.P2V39), 0)::integer as P2V39,
      COALESCE(SUM(s.P2V39x1), 0)::integer as P2V39x1,
      COALESCE(SUM(s.P2V40), 0)::integer as P2V40,
      COALESCE(SUM(s.P2V41), 0)::integer as P2V41,
      COALESCE(SUM(s.P2V42), 0)::integer as P2V42,
      COALESCE(SUM(s.P2V43), 0)::integer as P2V43,
      COALESCE(SUM(s.P2V44), 0)::integer as P2V44,
      COALESCE(SUM(s.P2V44x1), 0)::integer as P2V44x1,
      COALESCE(SUM(s.P2V44x2), 0)::integer as P2V44x2,
      COALESCE(SUM(s.P2V45), 0)::integer as P2V45,

      COALESCE(SUM(s.P2V51), 0)::integer as P2V51,
      COALESCE(SUM(s.P2V52), 0)::integer as P2V52,
      COALESCE(SUM(s.P2V53), 0)::integer as P2V53,
      COALESCE(SUM(s.P2V54), 0)::integer as P2V54,
      COALESCE(SUM(s.P2V55), 0)::integer as P2V55,
      COALESCE(SUM(s.P2V56), 0)::integer as P2V56,

      --- PART 3 ---  
      COALESCE(SUM(s.P3V2), 0)::integer as P3V2,
      COALESCE(SUM(s.P3V3), 0)::integer as P3V3,
      COALESCE(SUM(s.P3V4), 0)::integer as P3V4,
      COALESCE(SUM(s.P3V5), 0)::integer as P3V5,
      COALESCE(SUM(s.P3V6), 0)::integer as P3V6,
      --- PART 6.1 ---
      COALESCE(SUM(s.P61V2), 0)::integer as P61V2,
      COALESCE(SUM(s.P61V3), 0)::integer as P61V3,
      COALESCE(SUM(s.P61V4), 0)::integer as P61V4,
      COALESCE(SUM(s.P61V5), 0)::integer as P61V5,
      COALESCE(SUM(s.P61V6), 0)::integer as P61V6,
      COALESCE(SUM(s.P61V7), 0)::integer as P61V7,
      COALESCE(SUM(s.P61V8), 0)::integer as P61V8,
      --- PART 6.2 ---
      COALESCE(SUM(s.P62V2), 0)::integer as P62V2,
      COALESCE(SUM(s.P62V3), 0)::integer as P62V3,
      COALESCE(SUM(s.P62V4), 0)::integer as P62V4,
      COALESCE(SUM(s.P62V5), 0)::integer as P62V5,
      COALESCE(SUM(s.P62V6), 0)::integer as P62V6,
      COALESCE(SUM(s.P62V7), 0)::integer as P62V7,
      COALESCE(SUM(s.P62V8), 0)::integer as P62V8,
      COALESCE(SUM(s.P62V9), 0)::integer as P62V9,
      COALESCE(SUM(s.P62V10), 0)::integer as P62V10,
      COALESCE(SUM(s.P62V11), 0)::integer as P62V11,
      COALESCE(SUM(s.P62V12), 0)::integer as P62V12,
      COALESCE(SUM(s.P62V13), 0)::integer as P62V13,
      COALESCE(SUM(s.P62V14), 0)::integer as P62V14,
      COALESCE(SUM(s.P62V15), 0)::integer as P62V15,
  
      COALESCE(SUM(s.P62V16), 0)::integer as P62V16,
      COALESCE(SUM(s.P62V17), 0)::integer as P62V17,
     
      false as IsDayOff
      --COALESCE(CAST(MAX(cast(s.IsDayOff as int)) as bit),0) as IsDayOff 
  
    FROM public.""vw_StatDataFull"" s
    WHERE s.UnitID = unit_id
      AND s.""DateValue"" >= make_date(DateYear, 1, 1) --DateAdd(mm, -DatePart(mm, DateAdd(dd, -DatePart(dd, @DateStart1)+1, @DateStart1))+1, DateAdd(dd, -DatePart(dd, @DateStart1)+1, @DateStart1))
      AND s.""DateValue"" < dateStart

    UNION SELECT
      COALESCE(extract(DAY from s.""DateValue""), -1)::integer as DayOfMonth,
  
      --- PART 1 ---
      COALESCE(SUM(s.P1V2), 0)::integer as P1V2,
      COALESCE(SUM(s.P1V3), 0)::integer as P1V3,
      COALESCE(SUM(s.P1V4), 0)::integer as P1V4,
      COALESCE(SUM(s.P1V5), 0)::integer as P1V5,
      COALESCE(SUM(s.P1V6), 0)::integer as P1V6,
      COALESCE(SUM(s.P1V6x1), 0)::integer as P1V6x1,
      COALESCE(SUM(s.P1V7), 0)::integer as P1V7,
      COALESCE(SUM(s.P1V7x1), 0)::integer as P1V7x1,
      COALESCE(SUM(s.P1V7x2), 0)::integer as P1V7x2,
      COALESCE(SUM(s.P1V8), 0)::integer as P1V8,
      COALESCE(SUM(s.P1V9), 0)::integer as P1V9,
      COALESCE(SUM(s.P1V10), 0)::integer as P1V10,
      COALESCE(SUM(s.P1V11), 0)::integer as P1V11,
      COALESCE(SUM(s.P1V12), 0)::integer as P1V12,
      COALESCE(SUM(s.P1V13), 0)::integer as P1V13,
      COALESCE(SUM(s.P1V14), 0)::integer as P1V14,
      COALESCE(SUM(s.P1V15), 0)::integer as P1V15,
      COALESCE(SUM(s.P1V16), 0)::integer as P1V16,
      COALESCE(SUM(s.P1V17), 0)::integer as P1V17,
      COALESCE(SUM(s.P1V18), 0)::integer as P1V18,
      COALESCE(SUM(s.P1V18x1), 0)::integer as P1V18x1,
      COALESCE(SUM(s.P1V19), 0)::integer as P1V19,
      COALESCE(SUM(s.P1V20), 0)::integer as P1V20,
      --- PART 2 ---  
      COALESCE(SUM(s.P2V2), 0)::integer as P2V2,
      COALESCE(SUM(s.P2V3), 0)::integer as P2V3,
      COALESCE(SUM(s.P2V4), 0)::integer as P2V4,
      COALESCE(SUM(s.P2V5), 0)::integer as P2V5,
      COALESCE(SUM(s.P2V6), 0)::integer as P2V6,
      COALESCE(SUM(s.P2V7), 0)::integer as P2V7,
      COALESCE(SUM(s.P2V8), 0)::integer as P2V8,
      COALESCE(SUM(s.P2V9), 0)::integer as P2V9,
      COALESCE(SUM(s.P2V10), 0)::integer as P2V10,
      COALESCE(SUM(s.P2V11), 0)::integer as P2V11,
      COALESCE(SUM(s.P2V12), 0)::integer as P2V12,
      COALESCE(SUM(s.P2V13), 0)::integer as P2V13,
      COALESCE(SUM(s.P2V14), 0)::integer as P2V14,
      COALESCE(SUM(s.P2V15), 0)::integer as P2V15,
      COALESCE(SUM(s.P2V16), 0)::integer as P2V16,
      COALESCE(SUM(s.P2V17), 0)::integer as P2V17,
      COALESCE(SUM(s.P2V18), 0)::integer as P2V18,
  
      COALESCE(SUM(s.P2V8x1), 0)::integer as P2V8x1,
      COALESCE(SUM(s.P2V9x1), 0)::integer as P2V9x1,
      COALESCE(SUM(s.P2V10x1), 0)::integer as P2V10x1,
      COALESCE(SUM(s.P2V11x1), 0)::integer as P2V11x1,
      COALESCE(SUM(s.P2V12x1), 0)::integer as P2V12x1,
      COALESCE(SUM(s.P2V13x1), 0)::integer as P2V13x1,
      COALESCE(SUM(s.P2V14x1), 0)::integer as P2V14x1,
      COALESCE(SUM(s.P2V15x1), 0)::integer as P2V15x1,
      COALESCE(SUM(s.P2V16x1), 0)::integer as P2V16x1,
      COALESCE(SUM(s.P2V17x1), 0)::integer as P2V17x1,
      COALESCE(SUM(s.P2V18x1), 0)::integer as P2V18x1,
  
      COALESCE(SUM(s.P2V19), 0)::integer as P2V19,
      COALESCE(SUM(s.P2V20), 0)::integer as P2V20,
      COALESCE(SUM(s.P2V21), 0)::integer as P2V21,
      COALESCE(SUM(s.P2V22), 0)::integer as P2V22,
      COALESCE(SUM(s.P2V23), 0)::integer as P2V23,
      COALESCE(SUM(s.P2V24), 0)::integer as P2V24,
      
      COALESCE(SUM(s.P2V25), 0)::integer as P2V25,
      COALESCE(SUM(s.P2V26), 0)::integer as P2V26,
      COALESCE(SUM(s.P2V27), 0)::integer as P2V27,
      COALESCE(SUM(s.P2V28), 0)::integer as P2V28,
      COALESCE(SUM(s.P2V29), 0)::integer as P2V29,
      COALESCE(SUM(s.P2V30), 0)::integer as P2V30,
  
      COALESCE(SUM(s.P2V25x1), 0)::integer as P2V25x1,
      COALESCE(SUM(s.P2V26x1), 0)::integer as P2V26x1,
      COALESCE(SUM(s.P2V27x1), 0)::integer as P2V27x1,
      COALESCE(SUM(s.P2V28x1), 0)::integer as P2V28x1,
      COALESCE(SUM(s.P2V29x1), 0)::integer as P2V29x1,
      COALESCE(SUM(s.P2V30x1), 0)::integer as P2V30x1,
  
      COALESCE(SUM(s.P2V31), 0)::integer as P2V31,
      COALESCE(SUM(s.P2V32), 0)::integer as P2V32,
      COALESCE(SUM(s.P2V33), 0)::integer as P2V33,
      COALESCE(SUM(s.P2V33x1), 0)::integer as P2V33x1,
      COALESCE(SUM(s.P2V34), 0)::integer as P2V34,
      COALESCE(SUM(s.P2V35), 0)::integer as P2V35,
      COALESCE(SUM(s.P2V36), 0)::integer as P2V36,
      COALESCE(SUM(s.P2V36x1), 0)::integer as P2V36x1,
      COALESCE(SUM(s.P2V36x2), 0)::integer as P2V36x2,
      COALESCE(SUM(s.P2V36x3), 0)::integer as P2V36x3,
  
      COALESCE(SUM(s.P2V37), 0)::integer as P2V37,
      COALESCE(SUM(s.P2V38), 0)::integer as P2V38,
      COALESCE(SUM(s.P2V39), 0)::integer as P2V39,
      COALESCE(SUM(s.P2V39x1), 0)::integer as P2V39x1,
      COALESCE(SUM(s.P2V40), 0)::integer as P2V40,
      COALESCE(SUM(s.P2V41), 0)::integer as P2V41,
      COALESCE(SUM(s.P2V42), 0)::integer as P2V42,
      COALESCE(SUM(s.P2V43), 0)::integer as P2V43,
      COALESCE(SUM(s.P2V44), 0)::integer as P2V44,
      COALESCE(SUM(s.P2V44x1), 0)::integer as P2V44x1,
      COALESCE(SUM(s.P2V44x2), 0)::integer as P2V44x2,
      COALESCE(SUM(s.P2V45), 0)::integer as P2V45,

      COALESCE(SUM(s.P2V51), 0)::integer as P2V51,
      COALESCE(SUM(s.P2V52), 0)::integer as P2V52,
      COALESCE(SUM(s.P2V53), 0)::integer as P2V53,
      COALESCE(SUM(s.P2V54), 0)::integer as P2V54,
      COALESCE(SUM(s.P2V55), 0)::integer as P2V55,
      COALESCE(SUM(s.P2V56), 0)::integer as P2V56,
      --- PART 3 ---  
      COALESCE(SUM(s.P3V2), 0)::integer as P3V2,
      COALESCE(SUM(s.P3V3), 0)::integer as P3V3,
      COALESCE(SUM(s.P3V4), 0)::integer as P3V4,
      COALESCE(SUM(s.P3V5), 0)::integer as P3V5,
      COALESCE(SUM(s.P3V6), 0)::integer as P3V6,
      --- PART 6.1 ---
      COALESCE(SUM(s.P61V2), 0)::integer as P61V2,
      COALESCE(SUM(s.P61V3), 0)::integer as P61V3,
      COALESCE(SUM(s.P61V4), 0)::integer as P61V4,
      COALESCE(SUM(s.P61V5), 0)::integer as P61V5,
      COALESCE(SUM(s.P61V6), 0)::integer as P61V6,
      COALESCE(SUM(s.P61V7), 0)::integer as P61V7,
      COALESCE(SUM(s.P61V8), 0)::integer as P61V8,
      --- PART 6.2 ---
      COALESCE(SUM(s.P62V2), 0)::integer as P62V2,
      COALESCE(SUM(s.P62V3), 0)::integer as P62V3,
      COALESCE(SUM(s.P62V4), 0)::integer as P62V4,
      COALESCE(SUM(s.P62V5), 0)::integer as P62V5,
      COALESCE(SUM(s.P62V6), 0)::integer as P62V6,
      COALESCE(SUM(s.P62V7), 0)::integer as P62V7,
      COALESCE(SUM(s.P62V8), 0)::integer as P62V8,
      COALESCE(SUM(s.P62V9), 0)::integer as P62V9,
      COALESCE(SUM(s.P62V10), 0)::integer as P62V10,
      COALESCE(SUM(s.P62V11), 0)::integer as P62V11,
      COALESCE(SUM(s.P62V12), 0)::integer as P62V12,
      COALESCE(SUM(s.P62V13), 0)::integer as P62V13,
      COALESCE(SUM(s.P62V14), 0)::integer as P62V14,
      COALESCE(SUM(s.P62V15), 0)::integer as P62V15,
  
      COALESCE(SUM(s.P62V16), 0)::integer as P62V16,
      COALESCE(SUM(s.P62V17), 0)::integer as P62V17,
     
      false as IsDayOff
      --COALESCE(CAST(MAX(cast(s.IsDayOff as int)) as bit),0) as IsDayOff 
  
    FROM public.""vw_StatDataFull"" s
    WHERE s.UnitID = unit_id
      AND s.""DateValue"" >= dateStart
      AND s.""DateValue"" <= dateFinish
    --GROUP BY s.DateValue
    GROUP BY extract(DAY from s.""DateValue"")

  
  ) g

  --GROUP BY g.DateValue
  ORDER BY g.DayOfMonth;
END;
$$;



-----

CREATE OR REPLACE VIEW public.""vw_BookLanguages""
 AS
 SELECT l.""ID"",
    l.""Code"",
    l.""IsDefault"",
    u.""ID"" AS ""UnitID"",
    false AS isinherit
   FROM ""UnitConfigBookLanguages"" l
     JOIN ""Units"" u ON u.""ID"" = l.""UnitID"";

----
CREATE OR REPLACE VIEW public.""vw_BookTypes""
 AS
 SELECT
  l.""ID"",
  l.""Code"",
  l.""Name"",
  l.""IsActive"",
  l.""IsFavorite"",
  u.""ID"" as ""UnitID"",
  false as IsInherit
FROM public.""UnitConfigBookTypes"" l
  INNER JOIN public.""Units"" u on u.""ID"" = l.""LocationID"";
------
CREATE OR REPLACE FUNCTION public.web_diary_summary_part2_lanuages_get(
	unit_id integer,
	datestart timestamp without time zone,
	datefinish timestamp without time zone)
    RETURNS TABLE(dayofmonth integer, code character varying, name character varying, count integer) 
    LANGUAGE 'plpgsql'
    COST 100
    VOLATILE PARALLEL UNSAFE
    ROWS 1000

AS $BODY$
DECLARE
  DateYear integer := EXTRACT(YEAR from dateStart);
BEGIN
  RETURN QUERY SELECT 
  0 as DayOfMonth,
  l.""Code"",
  bl.""Name"",
  COALESCE(sum(ls.""Count""), 0)::integer as Count
FROM public.""Units"" u
  LEFT JOIN public.""vw_BookLanguages"" l ON 1=1
  LEFT JOIN public.""vw_StatDataFull"" s ON s.UnitID = u.""ID"" AND s.""DateValue"" >= make_date(DateYear, 1, 1) /*-- from 01.01.YYYY to @DateStart*/ AND s.""DateValue"" < datestart
  LEFT JOIN public.""cat_BookLanguages"" bl ON bl.""Code"" = l.""Code""
  LEFT JOIN public.""stat_Data_BookLanguages"" ls ON ls.""LanguageCode"" = l.""Code"" AND ls.""DateValue"" = s.""DateValue"" AND ls.""UnitID"" = s.UnitID  
WHERE u.""ID"" = unit_id

GROUP BY 
  l.""Code"",
  bl.""Name""

UNION SELECT
  COALESCE(extract(DAY from s.""DateValue""), -1)::integer as DayOfMonth,
  l.""Code"",
  bl.""Name"",
  COALESCE(sum(ls.""Count""), 0)::integer as Count
 FROM public.""vw_StatDataFull"" s
  INNER JOIN public.""Units"" u ON u.""ID"" = s.UnitID
  LEFT JOIN public.""vw_BookLanguages"" l ON 1=1
  LEFT JOIN public.""stat_Data_BookLanguages"" ls ON ls.""LanguageCode"" = l.""Code"" AND ls.""DateValue"" = s.""DateValue"" AND ls.""UnitID"" = s.UnitID
  LEFT JOIN public.""cat_BookLanguages"" bl ON bl.""Code"" = l.""Code""
WHERE s.UnitID = unit_id
  AND s.""DateValue"" >= datestart
  AND s.""DateValue"" <= datefinish
GROUP BY 
  extract(DAY from s.""DateValue""),
  l.""Code"",
  bl.""Name"";
END;
$BODY$;
----
CREATE OR REPLACE FUNCTION public.web_Diary_Summary_Part2_Types_Get(
	unit_id integer,
	datestart timestamp without time zone,
	datefinish timestamp without time zone)
    RETURNS TABLE(dayofmonth integer, Code character varying, Name character varying, Count integer) 
    LANGUAGE 'plpgsql'
AS $BODY$
DECLARE
  DateYear integer := EXTRACT(YEAR from dateStart);
BEGIN
  RETURN QUERY SELECT 
  0 as DayOfMonth,
  bt.""Code"",
  bt.""Name"",
  COALESCE(sum(bs.""Count""), 0)::integer as ""Count""
FROM public.""Units"" u
  LEFT JOIN public.""vw_BookTypes"" bt ON bt.""IsActive"" 
  LEFT JOIN public.""Units"" btu ON btu.""ID"" = bt.""UnitID""
  LEFT JOIN public.""vw_StatDataFull"" s ON s.UnitID = u.""ID"" AND s.""DateValue"" >= make_date(DateYear, 1, 1) /*-- from 01.01.YYYY to @DateStart*/ AND s.""DateValue"" < datestart  
  LEFT JOIN public.""stat_Data_BookTypes"" bs ON bs.""BookCode"" = bt.""Code"" AND bs.""DateValue"" = s.""DateValue"" AND bs.""UnitID"" = s.unitid 
WHERE u.""ID"" = unit_id

GROUP BY 
  bt.""Code"",
  bt.""Name""

UNION SELECT
  COALESCE(extract(DAY from s.""DateValue""), -1)::integer as ""DayOfMonth"",
  bt.""Code"",
  bt.""Name"",
  COALESCE(sum(bs.""Count""), 0)::integer as ""Count""
FROM public.""vw_StatDataFull"" s
  INNER JOIN public.""Units"" u ON u.""ID"" = s.UnitID
  LEFT JOIN public.""vw_BookTypes"" bt ON bt.""IsActive""
  LEFT JOIN public.""stat_Data_BookTypes"" bs ON bs.""BookCode"" = bt.""Code"" AND bs.""DateValue"" = s.""DateValue"" AND bs.""UnitID"" = s.unitid
WHERE s.UnitID = unit_id
  AND s.""DateValue"" >= datestart
  AND s.""DateValue"" <= datefinish
GROUP BY 
  extract(DAY from s.""DateValue""),
  bt.""Code"",
  bt.""Name"";
END;
$BODY$;
----
CREATE OR REPLACE FUNCTION public.web_Diary_Summary_Part1236_Ages_Get(
	unit_id integer,
	datestart timestamp without time zone,
	datefinish timestamp without time zone)
    RETURNS TABLE(""DayOfMonth"" integer, ""ColumnName"" character varying, ""RangeName"" character varying,  ""RangeNameSummary"" character varying, ""AgeMin"" integer, ""AgeMax"" integer, ""Count"" integer) 
    LANGUAGE 'plpgsql'
AS $BODY$
DECLARE
  DateYear integer := EXTRACT(YEAR from dateStart);
BEGIN
  RETURN QUERY SELECT 
  v.""DayOfMonth"",
  v.""ColumnName"",
  v.""RangeName"",
  v.""RangeNameSummary"",
  v.""AgeMin"",
  v.""AgeMax"",
  v.""Count""
FROM 
  (
  SELECT 
    0 as ""DayOfMonth"",
    datestart as ""DateValue"",
    c.""ColumnName"",
    ar.""RangeName"",
    ar.""RangeNameSummary"",
    ar.""AgeMin"",
    ar.""AgeMax"",
    ar.""ID"" as ""AgeID"",
    COALESCE(sum(sa.""Count""), 0)::integer as ""Count""
  FROM public.""cat_DataDay_List"" dd
    CROSS JOIN public.""cat_SummaryAgeColumns"" c
    CROSS JOIN (
    select DISTINCT ar.* from public.""UnitConfigAgeRanges"" ar 
      --INNER JOIN public.""vw_UnitWithParents"" u ON u.""ID"" = ar.UnitID
     --where u.""UnitID"" = unit_id
  ) ar 
    LEFT JOIN public.""stat_Data_1236_Ages"" sa 
      ON sa.""DateValue"" >= make_date(DateYear, 1, 1) AND sa.""DateValue"" < datestart  
      AND sa.""ColumnName"" = c.""ColumnName"" 
      AND sa.""UnitID"" = unit_id
      AND sa.""Age"" >= ar.""AgeMin""
      AND sa.""Age"" <= ar.""AgeMax""
    
    
  WHERE dd.""DateValue"" >= datestart
    AND dd.""DateValue"" <= datefinish

  GROUP BY 
    extract(DAY from dd.""DateValue""),
    c.""ColumnName"",
    ar.""ID"",
    ar.""RangeName"",
    ar.""RangeNameSummary"",
    ar.""AgeMin"",
    ar.""AgeMax""
  
  
  UNION SELECT 
    extract(DAY from dd.""DateValue"")::integer as ""DayOfMonth"",
    dd.""DateValue"",
    c.""ColumnName"",
    ar.""RangeName"",
    ar.""RangeNameSummary"",
    ar.""AgeMin"",
    ar.""AgeMax"",
    ar.""ID"" as ""AgeID"",
    COALESCE(sum(sa.""Count""), 0)::integer as ""Count""
  FROM public.""cat_DataDay_List"" dd
    CROSS JOIN public.""cat_SummaryAgeColumns"" c
    CROSS JOIN (
    select DISTINCT ar.* from public.""UnitConfigAgeRanges"" ar 
      --INNER JOIN public.""vw_UnitWithParents"" u ON u.""ID"" = ar.""UnitID""
     --where u.""UnitID"" = unit_id
  ) ar 
    LEFT JOIN public.""stat_Data_1236_Ages"" sa 
      ON sa.""DateValue"" = dd.""DateValue"" 
      AND sa.""ColumnName"" = c.""ColumnName"" 
      AND sa.""UnitID"" = unit_id
      AND sa.""Age"" >= ar.""AgeMin""
      AND sa.""Age"" <= ar.""AgeMax""    
    
  WHERE dd.""DateValue"" >= datestart
    AND dd.""DateValue"" <= datefinish
  GROUP BY 
    extract(DAY from dd.""DateValue""),
    dd.""DateValue"",
    c.""ColumnName"",
    ar.""ID"",
    ar.""RangeName"",
    ar.""RangeNameSummary"",
    ar.""AgeMin"",
    ar.""AgeMax"",
    ar.""ID""
  ) v
 ORDER BY v.""DayOfMonth"", v.""ColumnName"", v.""AgeID"";
END;
$BODY$;

");
            #endregion
        }

        /// <summary>
        /// Makes AuthRoleTypes match the Role enum by number. Rows for known numbers get the enum
        /// name and a HasSubRole flag from RolesWithSub, rows for unknown numbers are deleted, and
        /// missing numbers are inserted; it saves only when something changed.
        /// </summary>
        private void RolesModifyInDb()
        {
            AppDbContext DB = GetAppDbContext();
            // Set by any update, delete or insert below, and it decides whether SaveChanges runs
            // at the end.
            bool needSave = false;

            // ToDictionary throws ArgumentException if two Role members share a number, so an enum
            // alias would stop startup here.
            Dictionary<int, Role> confRoleTypes = Enum.GetValues(typeof(Role))
                .Cast<Role>().ToDictionary(x => (int)x);

            // An enum with no members leaves the table untouched instead of deleting every row.
            if (confRoleTypes.Count == 0)
                return;

            // A snapshot of existing rows by Id, which drives both the update pass and the insert
            // pass below.
            Dictionary<int, AuthRoleType> dbRoleTypes = DB.AuthRoleTypes.ToDictionary(r => r.Id);

            // Indexer assignment replaces entries rather than throwing, so storing every value
            // again leaves the same pairs.
            foreach (var roleType in Enum.GetValues(typeof(Role)))
                confRoleTypes[(int)roleType] = (Role)roleType;

            foreach (var roleInDb in dbRoleTypes.Values)
                if (confRoleTypes.ContainsKey(roleInDb.Id))
                {
                    var confRoleType = confRoleTypes[roleInDb.Id];
                    // A row is rewritten only if its name or HasSubRole differs; a renamed enum
                    // member keeps its number and its row but gets the new name.
                    if (roleInDb.Name != confRoleType.ToString() || RolesWithSub.Contains(confRoleType) != roleInDb.HasSubRole)
                    {
                        needSave = true;
                        roleInDb.Name = confRoleType.ToString();
                        roleInDb.HasSubRole = RolesWithSub.Contains(confRoleType);
                    }
                }
                else
                {
                    // Remove only marks the row deleted; iterating dbRoleTypes.Values stays valid
                    // because the dictionary itself is not changed.
                    needSave = true;
                    DB.AuthRoleTypes.Remove(roleInDb);
                }

            // Enum numbers with no row are inserted, using the enum value as an explicit Id.
            foreach (int i in confRoleTypes.Keys.Where(x => !dbRoleTypes.ContainsKey(x)))
            {
                needSave = true;
                DB.AuthRoleTypes.Add(
                    new AuthRoleType()
                    {
                        Id = i,
                        Name = confRoleTypes[i].ToString(),
                        HasSubRole = RolesWithSub.Contains(confRoleTypes[i])
                    }
                );
            }

            // When nothing differs, a normal start makes no write to the database.
            if (needSave)
                DB.SaveChanges();
        }
        #endregion
    }
}
