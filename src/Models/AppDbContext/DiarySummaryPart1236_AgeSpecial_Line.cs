/*
 * One row per day of month, with keyed lists of column items.
 */
namespace Service.Models.AppDbContext
{
    public class DiarySummaryPart1236_AgeSpecial_Line
    {
        public int DayOfMonth { get; set; }

        public Dictionary<string, List<DiarySummaryPart1236_AgeSpecialItem_ColumnAge>> Columns { get; set; }
    }
}
