/*
 * Serves user-level lookups: the start pack, the unit hierarchy, unit and user cards, and lists of
 * users around a unit. Cached data comes through UserContext.CacheMan. For the user lists,
 * HelperUtils builds unit sets from AppDbContext, those sets become user IDs, and CacheMan expands
 * the IDs into mini cards. Some actions narrow access further with a Permission attribute that
 * also carries Role.UnitID.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Models.Custom;
using Service.Models.DTO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Service.Controllers
{
    [Permission(Role.User)]
    public class Common : ApiController
    {
        public Common(UserService s) : base(s) { }

        [HttpGet]
        [Route("StartPack")]
        [Permission(Role.User)]
        public GentlePack GetStartPack()
        {
            return new GentlePack(UserContext);
        }

        [HttpPost]
        [Route("GetUnitTree")]
        [Permission(Role.User)]
        [JsFlatParameters]
        public UnitTreePack GetUnitTree([FromBody]GetUnitTreeParams p)
        {
            var cm = UserContext.CacheMan;
            var units = cm.GetHierarchyUnits(p.UnitID);
            // When IsIncludeRoot is false and UnitID is not negative, the top-level units are
            // replaced by their Subs. A negative UnitID or IsIncludeRoot returns the list
            // unchanged.
            return new UnitTreePack()
            {
                Units = p.IsIncludeRoot || p.UnitID < 0 ? units : units.SelectMany(x => x.Subs).ToList(),
            };
        }

        [HttpGet]
        [Route("UnitMini")]
        [Permission(Role.User, Role.UnitID)]
        public UnitCardMiniInfo UnitMini_Get(int unitID)
        {
            var entity = AppDbContext;
            var res = entity.Units
                .Where(x => x.Id == unitID)
                .Include(x => x.AuthLoginExtends)
                .Include(x => x.HeadLogin).ThenInclude(x => x.AuthLoginExtend)
                .AsEnumerable()
                .Select(x => new UnitCardMiniInfo()
                    {
                        ID = x.Id,
                        Name = x.Name,
                        NameFull = x.NameFull,
                        PositionName = x.PositionName,
                        Address = x.Address,
                        UserHead = new UserCardMiniInfo()
                        {
                            ID = x.HeadLoginId ?? -1,
                            Name = x.HeadLogin?.AuthLoginExtend.Name ?? "",
                            LastName = x.HeadLogin?.AuthLoginExtend.Lastname ?? "",
                            Email = x.HeadLogin?.AuthLoginExtend.Email ?? "",
                            MiddleName = x.HeadLogin?.AuthLoginExtend.MiddleName ?? "",
                            Phone = x.HeadLogin?.AuthLoginExtend.Phone ?? "",
                            PhotoUrl = x.HeadLogin?.AuthLoginExtend.PhotoUrl ?? StaticData.UserPhotoDefault,
                            Positions = new List<UserCardMiniInfoUnits>() { new UserCardMiniInfoUnits() { UnitID = x.Id, PositionName = x.PositionName, UnitName = x.Name } },
                            UnitRootID = x.HeadLogin?.AuthLoginExtend.UnitRootId ?? -1,
                            EnvironmentName = "",
                        }
                    })
                .FirstOrDefault();

            return res;
        }

        [HttpGet]
        [Route("UserMicro_Get")]
        public UserCardMicroInfo UserMicro_Get(int userID)
        {
            var cm = UserContext.CacheMan;
            return cm.GetUserMicro(userID);
        }

        [HttpGet]
        [Route("UserMini_Get")]
        public UserCardMiniInfo UserMini_Get(int userID)
        {
            var cm = UserContext.CacheMan;
            return cm.GetUserMini(userID);
        }

        /// <summary>
        /// Пользователей из окружения - текущего подразделения и вложенных подразделений
        /// </summary>
        [HttpGet]
        [Route("UserShortByEnviromnent_Get")]
        public List<UserCardMiniInfo> UserShortByEnviromnent_Get(int unitID)
        {
            // Takes the unit and its descendants, then gathers both the heads of those units and
            // the logins whose UnitRootId is in the set. Distinct drops a user who appears in
            // both, so head IDs [5] plus login IDs [5, 9] give cards for 5 and 9.
            var units = Helpers.HelperUtils.GetUnitWithChildren(unitID, AppDbContext);
            var headUserIDs = AppDbContext.Units
                .Where(x => units.Contains(x.Id) && x.HeadLoginId > 0)
                .Select(x => x.HeadLoginId.Value)
                .ToList();
            var loginUserIDs = AppDbContext.AuthLoginExtends
                .Where(x => units.Contains(x.UnitRootId))
                .Select(x => x.LoginId)
                .ToList();
            headUserIDs.AddRange(loginUserIDs);
            var res = headUserIDs
                .Distinct()
                .Select(x => UserContext.CacheMan.GetUserMini(x))
                .ToList();
            return res;
        }


        /// <summary>
        /// Пользователей из окружения - текущего подразделения и вложенных подразделений
        /// </summary>
        [HttpPost]
        [Route("UserShortByEnviromnentWithRoles_Get")]
        public List<UserCardMiniInfo> UserShortByEnviromnentWithRoles_Get(int unitID, [FromBody]int[] roles)
        {
            var entity = AppDbContext;
            var units = Helpers.HelperUtils.GetUnitWithChildren(unitID, AppDbContext);
            var headUserIDs = entity.Units
                .Where(x => units.Contains(x.Id) && x.HeadLoginId > 0)
                .Select(x => x.HeadLoginId.Value)
                .ToList();
            var loginUserIDs = entity.AuthLoginExtends
                .Where(x => units.Contains(x.UnitRootId))
                .Select(x => x.LoginId)
                .ToList();
            headUserIDs.AddRange(loginUserIDs);
            // The HashSet removes duplicate IDs before the role query. The later Distinct stops a
            // user who holds several of the requested roles from appearing twice.
            var userIDs = new HashSet<int>(headUserIDs);
            var usersByRole = entity.AuthLoginRoles
                .Where(x => userIDs.Contains(x.LoginId) && roles.Contains(x.RoleTypeId))
                .Select(x => x.LoginId)
                .Distinct()
                .ToList();

            var res = usersByRole
                .Select(x => UserContext.CacheMan.GetUserMini(x))
                .ToList();
            return res;
        }


        /// <summary>
        /// Поиск пользователя из окружения - текущего подразделения и вышестоящих подразделений
        /// </summary>
        [HttpGet]
        [Route("UserShort_EnvironmentFind")]
        [Permission(Role.User, Role.UnitID)]
        public List<UserCardMiniInfo> UserShort_EnvironmentFind(int unitID, string searchText = "")
        {
            // Unlike the lists above, this one takes the unit and its ancestors rather than its
            // descendants.
            var units = Helpers.HelperUtils.GetUnitWithParents(unitID, AppDbContext);
            // A null or empty searchText becomes "", which every name contains, so the query then
            // returns up to 20 users of those units with no name filter.
            var search = (searchText ?? "").ToLower();

            // Matches against Lastname, Name and MiddleName joined by spaces and lowercased, so a
            // search can span two parts: "smith j" matches Lastname Smith with Name John.
            var users = AppDbContext.AuthLoginExtends
                .Where(x => units.Contains(x.UnitRootId) && (x.Lastname + " " + x.Name + " " + x.MiddleName).ToLower().Contains(search))
                .Select(x => x.LoginId)
                .Take(20)
                .ToList();

            var res = users
                .Select(x => UserContext.CacheMan.GetUserMini(x))
                .ToList();
            return res;
        }
    }
}
