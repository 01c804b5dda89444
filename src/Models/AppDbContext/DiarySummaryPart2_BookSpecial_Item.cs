/*
 * One coded, named count used as a value in a day row.
 */
namespace Service.Models.AppDbContext;

public class DiarySummaryPart2_BookSpecial_Item
{
    public string Code { get; set; }

    public string Name { get; set; }

    public int Count { get; set; }
}
