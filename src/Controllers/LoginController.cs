/*
 * Issues and revokes authentication packs. Users sign in by login and password, by a one-time
 * password-restore token or by a refresh token. Signed-in users can also log out or change their
 * password. UserService does the credential and token checks and receives client metadata built
 * from the current HttpContext.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Service.Core;
using Service.Core.Models;
using Service.Core.Permission;
using Service.Core.Storage;
using Service.Helpers;
using Service.Models;
using System;
using System.Linq;

namespace Service.Controllers
{
    public class LoginController : ApiController
    {
        /// <summary>
        /// The controller keeps its own reference to the injected service because the base class
        /// keeps its field private.
        /// </summary>
        private readonly UserService UserService;

        [HttpPost]
        [Route("Authenticate_ByPwdRestoreToken")]
        public AuthPack Authenticate_ByPwdRestoreToken(string token)
        {
            // Tokens shorter than 36 characters are turned away before any database lookup, and
            // the caller receives null.
            if (token.Length < 36)
            {
                BadRequest("wrong token");
                return null;
            }
            var entity = AppDbContext;
            var user = entity.AuthLoginExtends
                .Where(x => x.PasswordRestoreToken == token)
                .FirstOrDefault();
            if (user == null)
            {
                BadRequest("user not found");
                return null;
            }
            // The token is cleared and saved before authentication, so it can be used only once.
            user.PasswordRestoreToken = null;
            entity.SaveChanges();
            return UserService.Auth(user.LoginId, new ClientMetaData(HttpContext));
        }




        public LoginController(UserService userService)
            :base(userService)
        {
            UserService=userService;
        }



        [HttpPost]
        [JsFlatParameters]
        public AuthPack Authenticate([FromBody]AuthenticateModel model)
        {
            var md = new ClientMetaData(HttpContext);
            var r =  UserService.Auth(model.Login, model.Pass, md);
            if (r == null)
            {
                BadRequest("invalid user or password");
                return null;
            }
            return r;
        }

        [HttpPost]
        [Route("ChangePass")]
        [Permission(Role.User)]
        public int ChangePass([FromBody]string newPass)
        {
            // UserService produces a fresh salt and hash, which replace both columns together. If
            // the current LoginId has no AuthLogin row, the action returns -1.
            var (md5, salt) = UserService.GetPassAndSalt(newPass);
            var ent = AppDbContext.AuthLogins.FirstOrDefault(x => x.Id == UserContext.LoginId);
            if(ent == null)
            {
                return -1;
            }

            ent.PassSalt = salt;
            ent.PassMd5 = md5;
            AppDbContext.SaveChanges();
            return 1;
        }


        [HttpPost]
        [Route("Refresh")]
        public AuthPack Refresh([FromBody]Guid refreshToken)
        {
            var md = new ClientMetaData(HttpContext);
            var r = UserService.Auth(refreshToken, md);
            if (r == null)
            {
                BadRequest("invalid user or password");
                return null;
            }
            return r;
        }

        [HttpPost]
        [Route("LogOut")]
        public int LogOut([FromBody]Guid refreshToken)
        {
            // Returns 1 whatever UnAuth does with the given token.
            UserService.UnAuth(refreshToken);
            return 1;
        }

    }


}
