/*
 * Adds login, password and a flat list of role IDs to the fields inherited from UserCardMiniInfo.
 */
using Service.Core.Storage;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class Admin_UserCreateDTO : UserCardMiniInfo
    {
        public string Login { get; set; }
        public string Pass { get; set; }
        public List<int> Roles { get; set; }
    }
}
