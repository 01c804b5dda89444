/*
 * One cell holding its text value and its column and row spans.
 */
namespace Service.Models.DTO
{
    public class SummaryXlsxGenCell
    {
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
        public string Value { get; set; }
    }
}
