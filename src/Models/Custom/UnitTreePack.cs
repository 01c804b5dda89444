
namespace Service.Models.Custom
{
    /// <summary>
    /// Wrapper, so the unit list reaches the client as an object with a Units member.
    /// </summary>
    public class UnitTreePack
    { 
        /// <summary>
        /// коллекция выбранных отраслей которые владеют пользователем
        /// </summary>
        public List<HierarchyUnit> Units { get; set; }
    }
}
