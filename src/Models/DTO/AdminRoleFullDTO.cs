/*
 * Describes a role type with an external flag and full sub-role objects instead of bare IDs.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class AdminRoleFullDTO
    {
        public int RoleTypeId { get; set; }
        public bool IsExternal { get; set; }

        public List<AdminRoleSubDTO> SubRoles { get; set; }
    }
}
