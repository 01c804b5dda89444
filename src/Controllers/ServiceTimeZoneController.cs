using Microsoft.AspNetCore.Mvc;
using Service.Core.Permission;
using Service.Core.Storage;

namespace Service.Controllers
{
    [Permission(Role.User)]
    public class ServiceTimeZoneController : ApiController
    {
        public ServiceTimeZoneController(UserService userService) : base(userService) { }

        /// <summary>
        /// Клиент SPA отправляет смещение своего часового пояса и получает смещение часового пояса сервера
        /// </summary>
        [HttpPost]
        public double Handshake([FromBody]int clientTzOffset)
        {
            UserContext.TimeZoneOffset = clientTzOffset;

            return UserContext.ServiceTimezoneOffset;
        }



    }
}
