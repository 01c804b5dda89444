/*
 * Middleware that reads a bearer token from the Authorization header and checks its signature and
 * lifetime against the configured secret. If the token is valid, it asks UserService to build a
 * user context from the token and attaches that context to the HttpContext. Any failure in these
 * steps is swallowed, and the request then continues without a user, so this middleware never
 * rejects a request itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using Service.Core.Storage;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using Service.Models.DTO;
using Microsoft.Extensions.Configuration;
using System.Text.Json;

namespace Service.Core
{
    public class JwtTokenUser
    {        
        public int Id;
        public string Login;
        public HashSet<int> Roles;
        public Dictionary<int, HashSet<int>> SubRoles;
    }

    public class JwtMiddleware
    {
        private readonly RequestDelegate _next;
        private readonly AppSettings _appSettings;

        public JwtMiddleware(RequestDelegate next, IOptions<AppSettings> appSettings)
        {
            _next = next;
            _appSettings = appSettings.Value;
        }

        /// <summary>
        /// UserService comes in as an Invoke parameter, which the host resolves from dependency
        /// injection on each request.
        /// </summary>
        public async Task Invoke(HttpContext context, UserService userService)
        {            
            // Only the last space-separated part is kept, so both "Bearer abc..." and a bare token
            // work. Values of 10 characters or fewer are skipped.
            var token = context.Request.Headers["Authorization"].FirstOrDefault()?.Split(" ").Last();
            if (token is not null && token.Length > 10)
                AttachUserToContext(context, userService, token);            

            await _next(context);
        }

        private void AttachUserToContext(HttpContext httpContext, UserService userService, string token)
        {
            try
            {
                var handler = new JwtSecurityTokenHandler();
                // Uses the same ASCII-encoded secret that Startup gives the JwtBearer handler, so
                // tokens valid there also validate here.
                byte[] key = Encoding.ASCII.GetBytes(_appSettings.SecurityTokenSecret);
                
                // With ClockSkew at zero, a token is refused the moment it expires, with no grace
                // period; issuer and audience are not checked.
                handler.ValidateToken(token, new TokenValidationParameters
                {
                    ValidateIssuerSigningKey = true,
                    IssuerSigningKey = new SymmetricSecurityKey(key),
                    ValidateIssuer = false,
                    ValidateAudience = false,
                    ClockSkew = TimeSpan.Zero
                }, out SecurityToken validatedToken);

                var securityToken = (JwtSecurityToken)validatedToken;
                var ctx = userService.GetUserContext(securityToken);

                UserService.UserContextAttach(httpContext, ctx);
            }
            catch { }
        }
    }
}
