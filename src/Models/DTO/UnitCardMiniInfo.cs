/*
 * Brief unit description with ID, short and full names, a position name and the primary address.
 * UserHead nests a UserCardMiniInfo for the head user and stays null unless assigned.
 */
using Service.Core.Storage;
using Service.Models.AppDbContext;

namespace Service.Models.DTO
{
    public class UnitCardMiniInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameFull { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// Описатель заведующего
        /// </summary>
        public UserCardMiniInfo UserHead { get; set; }
        /// <summary>
        /// Примари-адрес
        /// </summary>
        public string Address { get; set; }
    }
}
