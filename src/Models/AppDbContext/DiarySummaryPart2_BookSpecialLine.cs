/*
 * One day-of-month row holding a list of coded, named counts.
 */
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public class DiarySummaryPart2_BookSpecialLine
{
    public int DayOfMonth { get; set; }

    public List<DiarySummaryPart2_BookSpecial_Item> Values { get; set; }
}
