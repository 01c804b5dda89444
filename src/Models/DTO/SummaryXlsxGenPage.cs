using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class SummaryXlsxGenPage
    {
        /// <summary>
        /// Название листа
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Колич строк для шапки
        /// </summary>
        public int HeadRowsMax { get; set; }
        /// <summary>
        /// Tables placed on this sheet, in list order.
        /// </summary>
        public List<SummaryXlsxGenTable> Tables { get; set; }
    }
}
