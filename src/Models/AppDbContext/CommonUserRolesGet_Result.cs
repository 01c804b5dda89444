/*
 * Carries a role as two integer identifiers plus an external flag.
 */
namespace Service.Models.AppDbContext
{
    public class CommonUserRolesGet_Result
    {
        public int RoleTypeID { get; set; }
        public int RoleSubID { get; set; }
        public bool IsExternal { get; set; }
    }
}
