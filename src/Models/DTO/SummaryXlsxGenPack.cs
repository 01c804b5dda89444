using System;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    /// <summary>
    /// Whole spreadsheet export: title, output language, date range of the selection, and one Pages
    /// entry for each worksheet.
    /// </summary>
    public class SummaryXlsxGenPack
    {
        /// <summary>
        /// Текст заголовка
        /// </summary>
        public string Caption { get; set; }
        /// <summary>
        /// Язык вывода
        /// </summary>
        public string Lang { get; set; }
        /// <summary>
        /// Дата начала выборки
        /// </summary>
        public DateTime DateStart { get; set; }
        /// <summary>
        /// Дата конца выборки
        /// </summary>
        public DateTime DateEnd { get; set; }
        /// <summary>
        /// Содержимое листов
        /// </summary>
        public List<SummaryXlsxGenPage> Pages { get; set; }
    }
}
