/*
 * Base controller that puts every subclass under api/[controller]. It gets the database context
 * and the caller's user context from the injected UserService on first access and caches each in
 * the instance.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Service.Core.Storage;
using Service.Models.AppDbContext;

namespace Service.Controllers
{
    [ApiController]
    [Route("api/[controller]")]
    public class ApiController : ControllerBase
    {
        private AppDbContext _AppDbContext;
        protected AppDbContext AppDbContext
        {
            get
            {
                if (_AppDbContext == null)
                {
                    _AppDbContext = UserService.GetAppDbContext();
                }
                return _AppDbContext;
            }
        }

        private readonly UserService UserService;
        protected UserContext UserContext
        {
            get
            {
                // UserContext is read from HttpContext only when an action first asks for it, so
                // actions that never use it skip the lookup.
                if (_UserContext == null)
                {
                    _UserContext = UserService.UserContextRead(HttpContext);
                }
                return _UserContext;
            }
        }
        private UserContext _UserContext;

        public ApiController(UserService userService)
        {
            UserService = userService;
        }
    }



}
