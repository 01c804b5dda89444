/*
 * A named table made of an ordered list of rows.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class SummaryXlsxGenTable
    {
        public string Name { get; set; }
        public List<SummaryXlsxGenRow> Rows { get; set; }
    }
}
