/*
 * A list of cells, with IsHead marking the row as a header row.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class SummaryXlsxGenRow
    {
        public bool IsHead { get; set; }
        public List<SummaryXlsxGenCell> Cells { get; set; }
    }
}
