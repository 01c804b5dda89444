using Service.Core.Storage;
using Service.Models.AppDbContext;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    /// <summary>
    /// Unit node of the staff hierarchy with names, head of unit and a favorite flag for the
    /// viewer.
    /// </summary>
    public class UnitStructureSubordinationDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so a node without a parent is allowed.
        /// </summary>
        public int? ParentID { get; set; }
        public int TypeID { get; set; }
        /// <summary>
        /// Короткое название
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Полное название
        /// </summary>
        public string NameFull { get; set; }
        /// <summary>
        /// Флаг отделения 
        /// которое явл. подразделением в которое можно приходить на посещения
        /// </summary>
        public bool IsRecordUnit { get; set; }
        /// <summary>
        /// Иерархия подразделения
        /// </summary>
        public string HierarchyIDStr { get; set; }
        /// <summary>
        /// Иерархия родителя
        /// </summary>
        public string HierarchyParentIDStr { get; set; }
        /// <summary>
        /// Заведующий ID
        /// </summary>
        public int HeadLoginID { get; set; }
        /// <summary>
        /// Заведующий дольность
        /// </summary>
        public string PositionName { get; set; }
        /// <summary>
        /// Является ли это отдел запомненным в избранном
        /// </summary>
        public bool IsFavorite { get; set; }
        /// <summary>
        /// Этот способ вывода подчиненных для всех - один и тот же - "штатная иерархия"
        /// </summary>
        public int ViewChildDirection { get; set; }
        /// <summary>
        /// Кабинет
        /// </summary>
        public List<UnitStructureSubordinationDTO> Subs { get; set; }
        /// <summary>
        /// Описатель заведующего
        /// </summary>
        public UserCardMiniInfo HeadUser { get; set; } 
    }
}
