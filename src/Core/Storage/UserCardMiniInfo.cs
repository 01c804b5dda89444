/*
 * Carries a compact user card: identity, name parts, contact details, photo and position, plus a
 * root unit, an environment name and a list of positions.
 */
using Service.Models;
using Service.Models.AppDbContext;

namespace Service.Core.Storage
{
    public class UserCardMiniInfo
    {
        public int UnitRootID { get; set; }
        public string EnvironmentName { get; set; }
        public List<UserCardMiniInfoUnits> Positions { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string PhotoUrl { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Position { get; set; }

        /// <summary>
        /// Starts with ID -1, empty strings instead of null, and the shared default photo;
        /// Positions is left null.
        /// </summary>
        public UserCardMiniInfo()
        {
            ID = -1;
            Email = "";
            LastName = "";
            Name = "";
            MiddleName = "";
            Phone = "";
            PhotoUrl = Service.Core.StaticData.UserPhotoDefault;
            Position = "";
        }
    }
}
