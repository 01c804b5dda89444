/*
 * Holds the per-session state of one login: its record, root unit, role collections and a
 * token-facing view of them. It is built either from a login ID, reading roles from the database,
 * or from a JWT, reading roles from its claims. Both paths then create the JwtTokenUser and a
 * CacheMan. Role checks and client-time conversion read this state, and ReloadRoles(int) rebuilds
 * it for this login or another.
 */
using Service.Core.Permission;
using Service.Models.AppDbContext;
using System.Data;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text.Json;

namespace Service.Core.Storage
{
    public class UserContext
    {
        public GlobalCache GlobalCache
            => UserService.GlobalCache;

        public CacheMan CacheMan;
        public int UnitRootId;
        int _AisUserId;
        int _AisCustomerId;
        public AuthLogin User;
        public JwtTokenUser UserJwt;


        /// <summary>
        /// Role type IDs granted without sub-roles; for an admin login it also gains every enum
        /// role without sub-roles.
        /// </summary>
        private HashSet<int> Roles;
        /// <summary>
        /// Maps a role type to its granted sub-IDs, which are units for AccessToAIS; a set
        /// containing -1 matches every sub-ID.
        /// </summary>
        private Dictionary<int, HashSet<int>> SubRoles;

        UserService UserService;
        AppDbContext AppDbContext;

        // необходимо получать с клиента при логине и перелогине и сохранять в cookie
        public int TimeZoneOffset;
        /// <summary>
        /// Both constructors overwrite this through InitializeUser.
        /// </summary>
        public int LoginId = 600;

        /// <summary>
        /// Order matters: InitializeUser sets AppDbContext and LoginId, which ReloadRoles queries,
        /// and the token user needs User and the role collections to exist first.
        /// </summary>
        public UserContext(int loginId, UserService userService)
        {
            InitializeUser(loginId, userService);
            ReloadRoles();
            InitializeJwtTokenUser();

            UserContextPartial(loginId, userService);
        }

        /// <summary>
        /// First and int.Parse throw if the login_id claim is missing or not numeric; roles come
        /// from the token's claims, with no role query.
        /// </summary>
        public UserContext(JwtSecurityToken jwtToken, UserService userService)
        {
            var loginIdJwt = int.Parse(jwtToken.Claims.First(x => x.Type == "login_id").Value);
            InitializeUser(loginIdJwt, userService);
            ReloadRolesByToken(jwtToken, userService);
            InitializeJwtTokenUser();

            UserContextPartial(jwtToken, userService);
        }

        void FillExtraData()
        {
            CacheMan = new CacheMan(this, UserService);
        }

        /// <summary>
        /// Only the current client-local day passes, and the time of day of the argument is
        /// ignored. With a service offset of 0, a client offset of 60 and a server time of 23:30,
        /// the client is already on the next day, so only that next date is allowed.
        /// </summary>
        public bool IsDateForInputDiaryAllowed(DateTime date)
        {
            var dtToday = GetClientDateTime(DateTime.Now);
            var dtDate = date.Date;
            return dtToday.Year == dtDate.Year && dtToday.Month == dtDate.Month && dtToday.Day == dtDate.Day;
        }

        /// <summary>
        /// Возвращает список только разрешённых библиотек
        /// </summary>
        /// <param name="libraries"></param>
        /// <returns></returns>
        public IEnumerable<int> FilterAllowedLibraries(IEnumerable<int> libraries)
        {
            // A sub-role of -1 under AccessToAIS grants every library; none is allowed if
            // AccessToAIS has no entry.
            lock (this)
                return libraries.Where(x => HasUnit(x)).ToList();
        }

        /// <summary>
        /// The monitor is re-entrant, so nesting this inside FilterAllowedLibraries's lock on the
        /// same instance does not block.
        /// </summary>
        public bool HasUnit(int unitID)
        {
            lock (this)
                return SubRoles.TryGetValue((int)Role.AccessToAIS, out var units) && (units.Contains(unitID) || units.Contains(-1));
        }

        /// <summary>
        /// A value below 1 counts as not loaded, so LoadUserDataAIS runs on every access until the
        /// field holds at least 1.
        /// </summary>
        public int AisUserId
        {
            get
            {
                if (_AisUserId < 1)
                    LoadUserDataAIS();
                return _AisUserId;
            }
        }
        public int AisCustomerId
        {
            get
            {
                if (_AisCustomerId < 1)
                    LoadUserDataAIS();
                return _AisCustomerId;
            }
        }

        void LoadUserDataAIS()
        {
        }

        /// <summary>
        /// User is null when no login row matches; UnitRootId becomes 0 when no extend row exists.
        /// </summary>
        private void InitializeUser(int loginId, UserService userService)
        {
            UserService = userService;
            AppDbContext = userService.GetAppDbContext();

            LoginId = loginId;

            User = AppDbContext.AuthLogins.FirstOrDefault(x => x.Id == loginId);

            InitializeUserPartial();
        }

        private void InitializeJwtTokenUser()
        {
            // Roles and SubRoles are shared by reference, not copied; a reload that replaces these
            // collections builds the token user again (ReloadRoles(int)).
            UserJwt = new JwtTokenUser()
            {
                Id = LoginId,
                Login = User.Login,
                Roles = Roles,
                SubRoles = SubRoles,
            };
        }

        /// <summary>
        /// Each role_id claim is one integer, and each subrole claim is "type|JSON array":
        /// "5|[3,-1]" gives SubRoles[5] = {3,-1}. Two subrole claims for one type make ToDictionary
        /// throw.
        /// </summary>
        private void ReloadRolesByToken(JwtSecurityToken jwtToken, UserService userService)
        {
            var login = jwtToken.Claims.FirstOrDefault(x => x.Type == "login").Value;
            Roles = jwtToken.Claims.Where(x => x.Type == "role_id")
                                            .Select(x => int.Parse(x.Value)).ToHashSet();

            SubRoles = jwtToken.Claims
                .Where(x => x.Type == "subrole")
                .Select(x =>
                {
                    var val = x.Value.Split("|");
                    var roleTypeId = int.Parse(val[0]);
                    var subsJsonArray = JsonSerializer.Deserialize<HashSet<int>>(val[1]);
                    return new { RoleTypeID = roleTypeId, Subs = subsJsonArray };
                })
                .ToDictionary(x => x.RoleTypeID, x => x.Subs);
        }

        #region Partial methods

        void UserContextPartial(int loginId, UserService userService)
        {
            FillExtraData();
        }

        void UserContextPartial(JwtSecurityToken jwtToken, UserService userService)
        {
            FillExtraData();
        }

        void InitializeUserPartial()
        {
            this.UnitRootId = AppDbContext.AuthLoginExtends.Where(x => x.LoginId == LoginId).Select(x => x.UnitRootId).FirstOrDefault();
        }

        /// <summary>
        /// Re-reads every role row of the login and sorts it by UserService.RolesWithSub rather
        /// than by RoleType.HasSubRole, adding to the collections already built. The hash sets
        /// absorb rows that are already present.
        /// </summary>
        void ReloadRolesPartial()
        {
            var roles = AppDbContext.AuthLoginRoles.Where(x => x.LoginId == LoginId).ToList();

            foreach (var r in roles)
            {
                if (!UserService.RolesWithSub.Contains((Role)r.RoleTypeId))
                {
                    Roles.Add(r.RoleTypeId);
                    continue;
                }

                if (!SubRoles.ContainsKey(r.RoleTypeId))
                {
                    SubRoles[r.RoleTypeId] = new HashSet<int>();
                }
                SubRoles[r.RoleTypeId].Add(r.RoleSubId);
            }
        }

        #endregion

        /// <summary>
        /// Returns the live set, not a copy; the lock guards only the read of the reference.
        /// </summary>
        public HashSet<int> GetRoles()
        {
            lock (this)
            {
                return Roles;
            }
        }
        public Dictionary<int, HashSet<int>> GetSubRoles()
        {
            lock (this)
            {
                return SubRoles;
            }
        }

        /// <summary>
        /// Replaces Roles, and SubRoles on both paths, with new collections, so earlier references,
        /// including those held by UserJwt, keep the old data.
        /// </summary>
        void ReloadRoles()
        {

            lock (this)
            {
                //загружаем роли без подролей
                Roles = AppDbContext.AuthLoginRoles.Where(x => x.LoginId == LoginId && x.RoleType.HasSubRole == false)
                    .Select(x => x.RoleTypeId).ToHashSet();

                if (HasAdminInRoles())//бог админ - в нём нет подролей, он присваивает все
                {
                    GrantAllRoles();
                    return;
                }
                else // загружаем роли с подролями
                {
                    // Groups rows by role type so that each key gets one set: rows (7,1) and (7,4)
                    // give SubRoles[7] = {1,4}.
                    var authLoginRoles = AppDbContext.AuthLoginRoles.Where(x => x.LoginId == LoginId && x.RoleType.HasSubRole).AsEnumerable().GroupBy(x => x.RoleTypeId);
                    SubRoles = authLoginRoles.ToDictionary(x => x.Key, x => x.Select(a => a.RoleSubId).ToHashSet());
                }

                // Runs after SubRoles has been assigned for the non-admin path.
                ReloadRolesPartial();
            }
        }


        /// <summary>
        /// For another login it locks that context, so the rebuild and the new token user are not
        /// interleaved with other code locking it.
        /// </summary>
        public void ReloadRoles(int loginId)
        {
            if (loginId == LoginId)
            {
                ReloadRoles();
                InitializeJwtTokenUser();
            }
            else
            {
                var userContext = UserService.GetUserContext(loginId);
                if (userContext == null) return;
                lock (userContext)
                {
                    userContext.ReloadRoles();
                    userContext.InitializeJwtTokenUser();
                }
            }
        }

        /// <summary>
        /// Reads without a lock. roleSubID is ignored for roles without sub-roles; for a role with
        /// sub-roles where SubRoles[R] = {-1}, any roleSubID returns true.
        /// </summary>
        public bool HasRole(int roleTypeID, int roleSubID)
        {
            var withSub = UserService.RolesWithSub.Contains((Role)roleTypeID);
            var result = !withSub
              ? Roles.Contains(roleTypeID)// если роль не имеет подролей
              : SubRoles.ContainsKey(roleTypeID) && (SubRoles[roleTypeID].Contains(roleSubID) || SubRoles[roleTypeID].Contains(-1));// если в списке есть какое то 

            return result;
        }

        #region Partial methods

        bool HasAdminInRoles()
        {
            return Roles.Contains((int)Role.IsAdmin);
        }

        /// <summary>
        /// Each Role value lands either in SubRoles with the wildcard {-1} or in Roles, depending
        /// on RolesWithSub; Roles keeps what was loaded before.
        /// </summary>
        void GrantAllRoles()
        {
            SubRoles = new Dictionary<int, HashSet<int>>();
            foreach (var e in Enum.GetValues(typeof(Role)))
            {
                if (UserService.RolesWithSub.Contains((Role)e))
                {
                    SubRoles.Add((int)e, new HashSet<int>() { -1 });
                    continue;
                }
                else
                {
                    Roles.Add((int)e);
                }
            }
        }

        #endregion

        /// <summary>
        /// Shifts by the difference in minutes: a client offset of 180 against a service offset of
        /// 120 adds 60 minutes. TimeZoneOffset is 0 until it is set.
        /// </summary>
        public DateTime GetClientDateTime(DateTime dateTime)
        {
            var offset = TimeZoneOffset - UserService.ServiceTimezoneOffset;
            return dateTime.AddMinutes(offset);
        }

        /// <summary>
        /// Возвращает текущие дата и время с учетом смещения для пользователя.
        /// </summary>
        /// <returns></returns>
        public DateTime GetClientDateTime()
        {
            return GetClientDateTime(DateTime.Now);
        }

        /// <summary>
        /// Computed once at type initialization from the host's current UTC offset in minutes, for
        /// example 180 for UTC+3.
        /// </summary>
        public static double ServiceTimezoneOffset = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes;
    }
}
