/*
 * Adds login, password and full role descriptions, each with its sub-roles, to the fields
 * inherited from UserCardMiniInfo.
 */
using Service.Core.Storage;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class Admin_UserDTO : UserCardMiniInfo
    {
        public string Login { get; set; }
        public string Pass { get; set; }
        public List<AdminRoleFullDTO> Roles { get; set; }
    }
}
