/*
 * Guards controllers or actions with roles from the caller's JWT. At construction the roles split
 * into plain roles, which the user must all hold, and sub-roles, which must also match an id sent
 * in the request. OnAuthorization reads the user context and checks plain roles against the
 * token's role list. It then finds each sub-role's id in the query string or body and checks it
 * against the token's per-role id lists. A missing user yields 401 and any failed check 403;
 * AllowAnonymous endpoints skip everything.
 */
using Service.Core.Storage;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Authorization;

namespace Service.Core.Permission
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class PermissionAttribute : Attribute, IAuthorizationFilter
    {
        private readonly IList<Role> _roles;
        private readonly IList<Role> _rolesSub;

        public PermissionAttribute(params Role[] roles)
        {
            // Roles in UserService.RolesWithSub need a matching id in the request; every other
            // role only needs to be present in the token.
            _roles = roles.Where(r => !UserService.RolesWithSub.Contains(r)).ToArray();
            _rolesSub = roles.Where(r => UserService.RolesWithSub.Contains(r)).ToArray();
        }

        private bool CheckRoles(UserContext user)
        {
            int rolesSucceed = 0;

            foreach (Role role in _roles)
            {
                if (user.UserJwt.Roles.Contains((int)role))
                    rolesSucceed++;
            }

            // Every plain role must appear in the token's Roles; with none, 0 == 0 passes.
            return rolesSucceed == _roles.Count;
        }

        private static bool IsSubRoleAllowed(UserContext user, Role role, int roleId)
        {
            if (!user.UserJwt.SubRoles.ContainsKey((int)role))
                return false;

            var subRoles = user.UserJwt.SubRoles[(int)role];

            // An entry of -1 grants the role for any id; e.g. a list [3, 5] allows id 5 but not 7.
            return subRoles.Contains(-1) || subRoles.Contains(roleId);
        }

        private async Task<bool> CheckSubRoles(UserContext user, HttpRequest request)
        {
            if (_rolesSub.Count == 0)
                return true;

            HashSet<Role> rolesFound = new();
            bool isDenied = false;

            // Check query parameters
            foreach (Role role in _rolesSub)
            {
                string name = role.ToString();
                string roleValue = request.Query[name].ToString();

                if (roleValue.Length > 0)
                {
                    bool isNumber = int.TryParse(roleValue, out int roleId);

                    // A role counts as found even when its value is rejected, so isDenied carries
                    // the refusal.
                    rolesFound.Add(role);

                    if (!isNumber || !IsSubRoleAllowed(user, role, roleId))
                        isDenied = true;
                }
            }

            // Decides only whether a body that is not valid JSON is tolerated below.
            bool querySucceed = !isDenied && rolesFound.Count == _rolesSub.Count;

            // Check body parameters
            request.EnableBuffering();

            string requestBody = "";

            // leaveOpen is true and the position is reset so later readers such as model binding
            // can still read the body.
            using (StreamReader reader = new (request.Body, System.Text.Encoding.UTF8, true, -1, true))
            {
                requestBody = await reader.ReadToEndAsync();
                // Lowercasing lets JSON keys match the lowercased role names used as keys below.
                requestBody = requestBody.ToLower();

                // Reset stream position to 0
                request.Body.Position = 0;
            }

            if (requestBody.Length > 0)
            {
                // A bare numeric body, e.g. 12, is taken as the id of the single sub-role.
                if (_rolesSub.Count == 1 && int.TryParse(requestBody, out int bodyRoleId))
                {
                    rolesFound.Add(_rolesSub[0]);

                    if (!IsSubRoleAllowed(user, _rolesSub[0], bodyRoleId))
                        isDenied = true;
                }
                else
                {
                    Dictionary<string, object> parameters;

                    // Invalid JSON is ignored only when the query already satisfied every
                    // sub-role; otherwise the JsonException propagates out of the filter.
                    try
                    {
                        parameters = System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, object>>(requestBody);
                    }
                    catch (System.Text.Json.JsonException) when (querySucceed)
                    {
                        parameters = null;
                    }

                    foreach (Role role in _rolesSub)
                    {
                        string name = role.ToString().ToLower();

                        if (parameters != null && parameters.ContainsKey(name))
                        {
                            string roleValue = parameters[name]?.ToString();
                            bool isNumber = int.TryParse(roleValue, out int roleId);

                            rolesFound.Add(role);

                            if (!isNumber || !IsSubRoleAllowed(user, role, roleId))
                                isDenied = true;
                        }
                    }
                }
            }

            // rolesFound is a set, so a role in both query and body counts once; every sub-role
            // must be supplied and none rejected.
            return !isDenied && rolesFound.Count == _rolesSub.Count;
        }

        // Check Roles Access
        public void OnAuthorization(AuthorizationFilterContext context)
        {
            bool isAllowAnonymous = context.ActionDescriptor.EndpointMetadata.OfType<AllowAnonymousAttribute>().Any();

            if (isAllowAnonymous)
                return;

            bool isRoleCheckFailed = false;

            var user = UserService.UserContextRead(context.HttpContext);

            if (user is not null)
            {
                bool rolesSucceed = CheckRoles(user);
                // Waited on synchronously because OnAuthorization returns void.
                bool rolesSubSucceed = CheckSubRoles(user, context.HttpContext.Request).GetAwaiter().GetResult();

                if (rolesSucceed && rolesSubSucceed)
                    return;

                isRoleCheckFailed = true;
            }

            Throw(context, isRoleCheckFailed);
        }

        private static void Throw(AuthorizationFilterContext context, bool isRoleCheckFailed)
        {
            context.Result = new JsonResult(new Response<string>("Unauthorized"))
            {
                StatusCode = isRoleCheckFailed ? 403 : 401
            };
        }
    }
}
