/*
 * Admin endpoints for listing, viewing, creating, editing, soft-deleting and re-assigning roles of
 * user accounts scoped to a unit, working on the AppDbContext and UserContext inherited from
 * ApiController. Each write action first looks up the target's AuthLoginExtend in the given unit
 * and refuses with status -3 when the caller lacks any role the target holds, as judged by
 * IsUserEditingForbidden. Each change is logged as a HistoryMaster row with TypeId 18 and a
 * MessageType chosen per action. Writes report their outcome as int codes: 1 for success,
 * negatives for refusal. Single-field edits share GetAuthLoginExtend for the lookup and
 * PushHistoryAndSaveChanges for the audit row and the save.
 */
using Microsoft.AspNetCore.Mvc;
using Service.Core;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;
using Service.Models.AppDbContext;
using Service.Models.Custom;
using Service.Models.DTO;

namespace Service.Controllers
{
    public class AdminUserController : ApiController
    {
        /// <summary>
        /// The same service handed to the base constructor, kept here for role sets, password
        /// hashing, password changes and dropping a user's other contexts.
        /// </summary>
        UserService UserService;

        public AdminUserController(UserService s) : base(s)
        {
            UserService = s;
        }

        [HttpGet]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public List<UserCardMiniInfo> Get(int unitID, bool isIncludeSubUnits)
        {
            // Built in one of two ways below; both filter on UnitRootId only, so the choice
            // decides whether descendants of unitID are included.
            IQueryable<AuthLoginExtend> q;

            if (isIncludeSubUnits)
            {
                // GetUnitWithChildren supplies the ids of unitID plus its sub-units, matched with
                // Contains against each login's root unit.
                var allUnits = HelperUtils.GetUnitWithChildren(unitID, AppDbContext);
                q = AppDbContext.AuthLoginExtends.Where(x => allUnits.Contains(x.UnitRootId));
            }
            else
            {
                q = AppDbContext.AuthLoginExtends.Where(x => x.UnitRootId == unitID);
            }

            // Soft-deleted users, as marked by Kill, are left out of the list.
            var qq = q.Where(u => u.IsDeleted == false);

            // Only the needed columns are read from the store; AsEnumerable moves the rest to
            // memory, where grouping on the anonymous object merges rows whose eight fields are
            // all equal, because anonymous types compare by value.
            var r = qq
                .Select(x => new
                {
                    LoginId = x.LoginId,
                    Name = x.Name,
                    Lastname = x.Lastname,
                    MiddleName = x.MiddleName,
                    UnitRootId = x.UnitRootId,
                    PhotoUrl = x.PhotoUrl,
                    Email = x.Email,
                    Phone = x.Phone
                })
                .AsEnumerable()
                .Select(x => new
                {
                    x.LoginId,
                    x.Name,
                    x.Lastname,
                    x.MiddleName,
                    x.UnitRootId,
                    x.PhotoUrl,
                    x.Email,
                    x.Phone
                })
                .GroupBy(x => x)
                .Select(x => new UserCardMiniInfo
                {
                    ID = x.Key.LoginId,
                    Name = x.Key.Name,
                    LastName = x.Key.Lastname,
                    MiddleName = x.Key.MiddleName,
                    Phone = x.Key.Phone,
                    Email = x.Key.Email,
                    UnitRootID = x.Key.UnitRootId,
                    EnvironmentName = "",
                    PhotoUrl = x.Key.PhotoUrl ?? StaticData.UserPhotoDefault,
                    Positions = new List<UserCardMiniInfoUnits>(),
                })
                .ToList();

            return r;
        }

        /// <summary>
        /// Unlike the list, the lookup always spans the unit and all its children, so a user in any
        /// sub-unit can be viewed from a parent unit.
        /// </summary>
        [HttpGet]
        [Route("Details")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public Admin_UserDTO DetailsGet(int unitID, int userID)
        {
            var entity = AppDbContext;

            var allUnits = HelperUtils.GetUnitWithChildren(unitID, entity);
            // Same projection and in-memory de-duplication as Get, plus the login name read
            // through the Login navigation; FirstOrDefault keeps one match.
            var r = entity.AuthLoginExtends.Where(x => x.LoginId == userID && allUnits.Contains(x.UnitRootId))
                .Select(x => new
                {
                    LoginId = x.LoginId,
                    Login = x.Login.Login,
                    Name = x.Name,
                    Lastname = x.Lastname,
                    MiddleName = x.MiddleName,
                    UnitRootId = x.UnitRootId,
                    PhotoUrl = x.PhotoUrl,
                    Email = x.Email,
                    Phone = x.Phone
                })
                .AsEnumerable()
                .Select(x => new
                {
                    x.LoginId,
                    x.Login,
                    x.Name,
                    x.Lastname,
                    x.MiddleName,
                    x.UnitRootId,
                    x.PhotoUrl,
                    x.Email,
                    x.Phone
                })
                .GroupBy(x => x)
                .Select(x => new Admin_UserDTO
                {
                    ID = x.Key.LoginId,
                    Login = x.Key.Login,
                    Name = x.Key.Name,
                    LastName = x.Key.Lastname,
                    MiddleName = x.Key.MiddleName,
                    Phone = x.Key.Phone,
                    Email = x.Key.Email,
                    EnvironmentName = "",
                    UnitRootID = x.Key.UnitRootId,
                    PhotoUrl = x.Key.PhotoUrl ?? StaticData.UserPhotoDefault,
                    Positions = new List<UserCardMiniInfoUnits>(),
                })
                .FirstOrDefault();

            // An unknown user, or one outside the unit tree, yields null with no roles loaded.
            if (r == null)
            {
                return null;
            }

            // Roles are grouped by type and materialised with ToList, so the per-group work below,
            // including the unit-name lookups, runs in memory against the fetched rows.
            r.Roles = entity.AuthLoginRoles.Where(x => x.LoginId == userID)
                .GroupBy(x => x.RoleTypeId)
                .ToList()
                .Select(g =>
                {
                    var role = new AdminRoleFullDTO();
                    role.RoleTypeId = g.Key;
                    role.IsExternal = false;
                    role.SubRoles = new List<AdminRoleSubDTO>();

                    // Only role types listed in RolesWithSub expose sub-roles; other types keep
                    // the empty SubRoles list set just above.
                    if (UserService.RolesWithSub.Contains((Role)g.Key))
                    {
                        // One sub-role per distinct RoleSubId; duplicate rows for the same pair
                        // collapse into one entry.
                        role.SubRoles = g.GroupBy(x => x.RoleSubId)
                                        .Select(g1 =>
                                        {
                                            var roleSubID = g1.Key;

                                            var roleSub = new AdminRoleSubDTO
                                            {
                                                RoleSubId = roleSubID,
                                                IsExternal = false,
                                                Caption = "-"
                                            };

                                            // For the UnitID role the sub-role id is a unit id, so
                                            // its caption is replaced by that unit's name; it
                                            // becomes null if no unit with that id exists. Other
                                            // types keep the "-" caption.
                                            if (role.RoleTypeId == (int)Role.UnitID)
                                            {
                                                roleSub.Caption =
                                                    entity.Units.Where(u => u.Id == roleSubID)
                                                        .Select(u => u.Name)
                                                        .FirstOrDefault();
                                            }

                                            return roleSub;
                                        })
                                        .ToList();
                    }

                    return role;
                })
                .ToList();

            return r;
        }

        [HttpPut]
        [Permission(Role.AdminUserCreate, Role.UnitID)]
        public int Add(int unitID, [FromBody] Admin_UserCreateDTO user)
        {
            var ctx = UserContext;
            var ctxRoles = ctx.GetRoles();

            var entity = AppDbContext;

            // Login names are compared case-insensitively, and a clash returns -2 before anything
            // is written.
            if (entity.AuthLogins.Where(u => u.Login.ToUpper() == user.Login.ToUpper()).FirstOrDefault() != null)
            {
                return -2;
            }

            // The caller's requested roles are first stripped of immutable ones, then of any the
            // caller does not hold, so an admin can grant only roles they have.
            user.Roles.RemoveAll(r => UserService.ImmutableRoles.Contains(r));
            user.Roles.RemoveAll(r => !ctxRoles.Contains(r));

            // UserInfo and UnitID are then added unconditionally, after the filtering, so every
            // new account gets them.
            user.Roles.Add((int)Role.UserInfo);
            user.Roles.Add((int)Role.UnitID);

            var authLogin = new AuthLogin();
            // The login is stored lower-cased, matching the case-insensitive duplicate check
            // above.
            authLogin.Login = user.Login.ToLower();
            // A fresh 32-hex-digit salt per account; the stored hash is GetMD5 over the salt
            // followed by the plain password, so the same salt must be prepended when checking a
            // password.
            authLogin.PassSalt = Guid.NewGuid().ToString("N");
            authLogin.PassMd5 = UserService.GetMD5(authLogin.PassSalt + user.Pass);
            authLogin.DateCreated = DateTime.Now;
            authLogin.Expired = DateTime.MaxValue;
            // Most profile text fields start as empty strings, Sex as -1 and MaritalStatus as 0,
            // and the photo as the shared default.
            authLogin.AuthLoginExtend = new AuthLoginExtend
            {
                UnitRootId = unitID,
                LoginId = authLogin.Id,
                Name = user.Name,
                MiddleName = user.MiddleName,
                Lastname = user.LastName,
                Email = user.Email,
                Phone = user.Phone,
                WebSettings = "{}",
                Education = "",
                Address = "",
                AddressRegistation = "",
                Disability = "нет",
                DriveLicense = "",
                Passport = "",
                ProfessionalTrainings = "",
                OtherTrainings = "",
                HonorRank = "",
                AdvTraining = "",
                Certificate = "",
                Course = "",
                DateBirth = DateTime.Now,
                Degree = "",
                EducInst = "",
                EmployContract = "",
                Gratitude = "",
                MaidenName = "",
                MaritalStatus = 0,
                OrderEmploy = "",
                PersonalPhone = "",
                Post = "",
                ProfRet = "",
                Qualification = "",
                Reward = "",
                Sex = -1,
                Specialty = "",
                PhotoUrl = StaticData.UserPhotoDefault,
            };
            // Every granted role gets RoleSubId -1 and an expiry in year 9999.
            authLogin.AuthLoginRoles = user.Roles
                .Select(r => new AuthLoginRole()
                {
                    DateCreated = DateTime.Now,
                    DateExpired = new DateTime(9999, 1, 1),
                    RoleTypeId = r,
                    RoleSubId = -1,
                })
                .ToList();

            entity.AuthLogins.Add(authLogin);
            // This first save inserts the account, so the Id assigned on insert is available for
            // the history row's ItemId and the return value.
            entity.SaveChanges();

            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitID;
            histM.LoginId = UserContext.LoginId;
            // MessageType 1 is the value this controller uses for account creation; the new login
            // name goes in MessageText1.
            histM.TypeId = 18;
            histM.MessageType = 1;
            histM.MessageText1 = authLogin.Login;
            histM.MessageText2 = "";
            histM.ItemId = authLogin.Id;
            entity.HistoryMasters.Add(histM);

            entity.SaveChanges();

            return authLogin.Id;
        }

        [HttpPost]
        [Route("EditName")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int EditName(int unitID, int loginID, string name)
        {
            var entity = AppDbContext;
            // The lookup matches the exact unit only, not its children, unlike DetailsGet and
            // RolesSet.
            var l = entity.AuthLoginExtends
                .Where(x => x.LoginId == loginID && x.UnitRootId == unitID)
                .FirstOrDefault();

            // A user not in the unit and a user the caller may not edit both come back as -3.
            if (l == null || IsUserEditingForbidden(UserContext, entity, loginID))
            {
                return -3;
            }

            if (l == null)
            {
                return -2;
            }

            // The history row is built before the assignment below so MessageText1 still holds the
            // old name and MessageText2 the new one.
            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitID;
            histM.LoginId = UserContext.LoginId;
            histM.TypeId = 18;
            histM.MessageType = 2;
            histM.MessageText1 = l.Name;
            histM.MessageText2 = name;
            histM.ItemId = loginID;
            entity.HistoryMasters.Add(histM);

            l.Name = name;
            // One save commits both the name change and its history row.
            entity.SaveChanges();
            return 1;
        }

        [HttpPost]
        [Route("EditLastName")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int EditLastName(int unitID, int loginID, string lastName)
        {
            // Status 1 means the user was found in this exact unit and may be edited; any lower
            // status is passed straight back to the client.
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            // The old value is read before it is overwritten so the history row can record old and
            // new.
            var ln = l.Lastname;
            l.Lastname = lastName;
            // There is no separate save here: the new value reaches the store only through the
            // SaveChanges call inside PushHistoryAndSaveChanges. The same pattern holds in the
            // middle name, email and phone edits below.
            PushHistoryAndSaveChanges(unitID, loginID, ln, lastName);

            return 1;
        }

        [HttpPost]
        [Route("EditMiddleName")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int EditMiddleName(int unitID, int loginID, string middleName)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            var mn = l.MiddleName;
            l.MiddleName = middleName;
            PushHistoryAndSaveChanges(unitID, loginID, mn, middleName);

            return 1;
        }

        [HttpPost]
        [Route("EditEmail")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int EditEmail(int unitID, int loginID, string email)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            var e = l.Email;
            l.Email = email;
            PushHistoryAndSaveChanges(unitID, loginID, e, email);

            return 1;
        }

        [HttpPost]
        [Route("EditPhone")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int EditPhone(int unitID, int loginID, string phone)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            var p = l.Phone;
            l.Phone = phone;
            PushHistoryAndSaveChanges(unitID, loginID, p, phone);

            return 1;
        }

        [HttpPost]
        [Route("EditPass")]
        [Permission(Role.Admin, Role.UnitID)]
        public int EditPass(int unitID, int loginID, string pass)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;

            // A result below 1 from ChangeLoginPass is reported as -1, and no history row is
            // written.
            var r = UserService.ChangeLoginPass(loginID, pass, AppDbContext);
            if (r < 1)
            { 
                return -1;
            }

            // Both history texts are empty, so the audit trail notes that a password changed but
            // records neither value.
            PushHistoryAndSaveChanges(unitID, loginID, "", "");

            return 1;
        }

        [HttpPost]
        [Route("EditRootId")]
        [Permission(Role.Admin, Role.UnitID)]
        public int EditRootId(int unitID, int loginID, int newUnitRootID)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            // The unit ids go into the integer history fields: for a move from unit 4 to unit 9,
            // Value1 is 4 and Value2 is 9.
            var unitId = l.UnitRootId;
            l.UnitRootId = newUnitRootID;
            PushHistoryAndSaveChangesInt(unitID, loginID, unitId, newUnitRootID);

            return 1;
        }

        [HttpDelete]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int Kill(int unitID, int loginID)
        {
            var pack = GetAuthLoginExtend(unitID, loginID);
            if (pack.Status < 1) return pack.Status;
            var l = pack.AuthLoginExtend;

            l.IsDeleted = true;
            AppDbContext.SaveChanges();

            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitID;
            histM.LoginId = UserContext.LoginId;
            histM.TypeId = 18;
            // MessageType 6 with MessageText2 "Kill" is how this controller logs a deletion.
            histM.MessageType = 6;
            histM.MessageText1 = "";
            histM.MessageText2 = "Kill";
            histM.ItemId = loginID;
            AppDbContext.HistoryMasters.Add(histM);

            AppDbContext.SaveChanges();

            // Called only after both saves, so the user's other contexts are dropped once the
            // deletion is stored.
            UserService.DropOtherContext(loginID);

            return 1;
        }

        [HttpPost]
        [Route("Roles")]
        [Permission(Role.AdminUserManagement, Role.UnitID)]
        public int RolesSet(int unitID, int loginID, [FromBody] List<AdminRoleDTO> roles)
        {
            var ctx = this.UserContext;
            var entity = AppDbContext;

            var allUnits = HelperUtils.GetUnitWithChildren(unitID, entity);
            // The target may live in unitID or any of its sub-units, a wider scope than the
            // single-field edits.
            var l = entity.AuthLoginExtends.Where(x => x.LoginId == loginID && allUnits.Contains(x.UnitRootId)).FirstOrDefault();
            if (l == null || IsUserEditingForbidden(UserContext, entity, loginID))
            {
                return -3;
            }

            if (l == null)
            {
                return -2;
            }

            // Only the target's roles returned by GetGrantedUnitOrUserRoles for this caller are
            // removed; other rows stay in place.
            var rolesToDelete = PermissionHelper.GetGrantedUnitOrUserRoles(UserContext, loginID, entity.AuthLoginRoles);
            entity.AuthLoginRoles.RemoveRange(rolesToDelete);

            // The callback receives a role and one sub-role id and is run only for pairs
            // PermissionHelper allows for the caller, each becoming a new AuthLoginRole row.
            PermissionHelper.DoWhereGranted(UserContext, roles, (r, s) =>
            {
                entity.AuthLoginRoles.Add(new AuthLoginRole()
                {
                    LoginId = loginID,
                    DateCreated = DateTime.Now,
                    DateExpired = new DateTime(9999, 1, 1),
                    RoleTypeId = r.RoleTypeId,
                    RoleSubId = s,
                });
            });

            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitID;
            histM.LoginId = ctx.LoginId;
            histM.TypeId = 18;
            histM.MessageType = 3;
            // Built from the roles argument as received. For type 5 in RolesWithSub with
            // SubRoleIds 3 and 7, and type 2 not in it, the text is "5[3, 7], 2".
            histM.MessageText1 = String.Join(", ", roles.Select(x => x.RoleTypeId.ToString() + (
                UserService.RolesWithSub.Contains((Role)x.RoleTypeId)
                ? "[" + String.Join(", ", x.SubRoleIds) + "]"
                : ""
            )).ToArray());
            histM.MessageText2 = "Roles";
            histM.ItemId = loginID;
            entity.HistoryMasters.Add(histM);

            // This single save commits the removals, the new role rows and the history row
            // together.
            entity.SaveChanges();

            // Runs after the save so the reloaded roles reflect what was just stored.
            ctx.ReloadRoles(loginID);
            return 1;
        }

        [NonAction]
        AdminEditAuthExtPack GetAuthLoginExtend(int unitID, int loginID)
        {
            AdminEditAuthExtPack resp = new AdminEditAuthExtPack
            {
                AuthLoginExtend = AppDbContext.AuthLoginExtends
                    .Where(x => x.LoginId == loginID && x.UnitRootId == unitID)
                    .FirstOrDefault(),
                Status = 1
            };

            // Missing and forbidden targets both produce Status -3, with the extension left null
            // when the user was not found.
            if (resp.AuthLoginExtend is null || IsUserEditingForbidden(UserContext, AppDbContext, loginID))
            {
                resp.Status = -3;
                return resp;
            }
            else if (resp.AuthLoginExtend is null)
            {
                resp.Status = -2;
                return resp;
            }
            return resp;
        }

        [NonAction]
        void PushHistoryAndSaveChanges(int unitId, int loginId, string message1, string message2)
        {
            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitId;
            histM.LoginId = UserContext.LoginId;
            histM.TypeId = 18;
            histM.MessageType = 2;
            histM.MessageText1 = message1;
            histM.MessageText2 = message2;
            histM.ItemId = loginId;
            AppDbContext.HistoryMasters.Add(histM);

            AppDbContext.SaveChanges();
        }

        [NonAction]
        void PushHistoryAndSaveChangesInt(int unitId, int loginId, int message1, int message2)
        {
            var histM = new HistoryMaster();
            histM.DateCreated = DateTime.Now;
            histM.UnitId = unitId;
            histM.LoginId = UserContext.LoginId;
            histM.TypeId = 18;
            histM.MessageType = 2;
            histM.MessageText1 = "";
            histM.MessageText2 = "";
            histM.Value1 = message1;
            histM.Value2 = message2;
            histM.ItemId = loginId;
            AppDbContext.HistoryMasters.Add(histM);

            AppDbContext.SaveChanges();
        }

        [NonAction]
        bool IsUserEditingForbidden(UserContext ctx, Models.AppDbContext.AppDbContext entity, int userID)
        {
            // Distinct checks each role type and sub-role pair once; AsEnumerable moves the
            // HasRole test into memory, where it runs against the caller's context.
            return entity.AuthLoginRoles
                .Where(x => x.LoginId == userID)
                .Select(x => new { x.RoleTypeId, x.RoleSubId })
                .Distinct()
                .AsEnumerable()
                .Any(r => !ctx.HasRole(r.RoleTypeId, r.RoleSubId));
        }

    }
}
