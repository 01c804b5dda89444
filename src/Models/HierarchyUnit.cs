
namespace Service.Models
{
    /// <summary>
    /// Node of the unit tree. Subs holds the child nodes.
    /// </summary>
    public class HierarchyUnit
    {
        /// <summary>
        /// ID Unit
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Название
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Полное название
        /// </summary>
        public string NameFull { get; set; }
        /// <summary>
        /// Наименование занимаемой должности
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// Список комнат учреждения
        /// </summary>
        public List<HierarchyUnit> Subs { get; set; }
        /// <summary>
        /// Это подразделение - обслуживатель
        /// </summary>
        public bool IsRecordUnit { get; set; }
        /// <summary>
        /// Тип подразделения
        /// см.табл. Unit.TypeID
        /// </summary>
        public int TypeID { get; set; }
        /// <summary>
        /// Основной почтовый адрес расположения (со ссылкой на МИС по REST)
        /// </summary>
        public string AddressPrimary { get; set; }
        /// <summary>
        /// Nullable, so a node stored without a parent is allowed.
        /// </summary>
        public int? ParentId { get; set; }
        /// <summary>
        /// Subs always starts as an empty list, so code walking a fresh node can iterate without a
        /// null check.
        /// </summary>
        public HierarchyUnit() { Subs = new List<HierarchyUnit>(); }
    }
}
