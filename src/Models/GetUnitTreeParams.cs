using Service.Core.Storage;
using Service.Models.AppDbContext;
using System.ComponentModel.DataAnnotations;

namespace Service.Models
{
    /// <summary>
    /// Tree query parameters. Per the field comment, UnitID -1 asks for the full tree, and
    /// IsIncludeRoot decides whether the starting node itself is returned.
    /// </summary>
    public class GetUnitTreeParams
    {
        /// <summary>
        /// ID listотрасли. -1 полное дерево
        /// </summary>
        public int UnitID { get; set; }
        /// <summary>
        /// Включать ли корневой узел в выборку
        /// </summary>
        public bool IsIncludeRoot { get; set; }
    }
}
