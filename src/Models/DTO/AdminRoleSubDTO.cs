/*
 * One sub-role with its ID, a display caption and an external flag.
 */
namespace Service.Models.DTO
{
    public class AdminRoleSubDTO
    {
        public int RoleSubId { get; set; }
        public bool IsExternal { get; set; }

        public string Caption { get; set; }
    }
}
