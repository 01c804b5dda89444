/*
 * Same role triple as CommonUserRolesGet_Result, with Id spelled in different casing and a Caption
 * string added.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminUserRolesGet_Result
    {
        public Int32 RoleTypeId { get; set; }
        public Int32 RoleSubId { get; set; }
        public Boolean IsExternal { get; set; }
        public String Caption { get; set; }
    }
}
