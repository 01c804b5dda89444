using System.Collections.Generic;

namespace Service.Models.DTO
{
    /// <summary>
    /// A collection together with its element count.
    /// </summary>
    public class DataListPack<T>
    {
        /// <summary>
        /// Количество элементов в коллекции
        /// </summary>
        public int Count { get; set; }

        /// <summary>
        /// Ссылка с полученой коллекцией
        /// </summary>
        public List<T> Items { get; set; }
    }
}
