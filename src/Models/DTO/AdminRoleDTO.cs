/*
 * Names one role type by ID together with the IDs of its sub-roles.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class AdminRoleDTO
    {
        public int RoleTypeId { get; set; }
        public List<int> SubRoleIds { get; set; }
    }
}
