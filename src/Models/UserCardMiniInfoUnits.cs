
/*
 * Holds a unit ID and unit name with the position name held there.
 */
namespace Service.Models
{
    public class UserCardMiniInfoUnits
    {
        public int UnitID { get; set; }
        public string UnitName { get; set; }
        public string PositionName { get; set; }
    }
}
