/*
 * Holds one row of a summary result identified by DayOfMonth, made of integer counters grouped
 * under the P1, P2, P3, P61 and P62 prefixes, plus an IsDayOff flag. The int and bool properties
 * are the ones Entity Framework can fill from query columns. The three members marked NotMapped
 * are left out of that mapping and start as null, so code reading BookLanguages, BookTypes or Ages
 * must assign them first. The class is partial, so other members may be declared in another part.
 */
using System.Collections.Generic;

namespace Service.Models.AppDbContext;

public partial class WebDiarySummaryPart1236Get_Result
{
    /// <summary>
    /// Plain int with no range check, so any day number the query returns is stored as is.
    /// </summary>
    public int DayOfMonth { get; set; }

    /// <summary>
    /// Every counter from here on is a non-nullable int, so a NULL in the matching column cannot be
    /// stored in it.
    /// </summary>
    public int P1V2 { get; set; }

    public int P1V3 { get; set; }

    public int P1V4 { get; set; }

    public int P1V5 { get; set; }

    public int P1V6 { get; set; }

    /// <summary>
    /// Suffixed members such as x1 and x2 are separate properties with their own columns, mapped
    /// independently of the unsuffixed one.
    /// </summary>
    public int P1V6x1 { get; set; }

    public int P1V7 { get; set; }

    public int P1V7x1 { get; set; }

    public int P1V7x2 { get; set; }

    public int P1V8 { get; set; }

    public int P1V9 { get; set; }

    public int P1V10 { get; set; }

    public int P1V11 { get; set; }

    public int P1V12 { get; set; }

    public int P1V13 { get; set; }

    public int P1V14 { get; set; }

    public int P1V15 { get; set; }

    public int P1V16 { get; set; }

    public int P1V17 { get; set; }

    public int P1V18 { get; set; }

    public int P1V18x1 { get; set; }

    public int P1V19 { get; set; }

    public int P1V20 { get; set; }

    public int P2V2 { get; set; }

    public int P2V3 { get; set; }

    public int P2V4 { get; set; }

    public int P2V5 { get; set; }

    public int P2V6 { get; set; }

    public int P2V7 { get; set; }

    public int P2V8 { get; set; }

    public int P2V9 { get; set; }

    public int P2V10 { get; set; }

    public int P2V11 { get; set; }

    public int P2V12 { get; set; }

    public int P2V13 { get; set; }

    public int P2V14 { get; set; }

    public int P2V15 { get; set; }

    public int P2V16 { get; set; }

    public int P2V17 { get; set; }

    public int P2V18 { get; set; }

    /// <summary>
    /// The P2 x1 members are declared as a block after P2V18 rather than beside their base numbers;
    /// mapping goes by name, so declaration order does not matter.
    /// </summary>
    public int P2V8x1 { get; set; }

    public int P2V9x1 { get; set; }

    public int P2V10x1 { get; set; }

    public int P2V11x1 { get; set; }

    public int P2V12x1 { get; set; }

    public int P2V13x1 { get; set; }

    public int P2V14x1 { get; set; }

    public int P2V15x1 { get; set; }

    public int P2V16x1 { get; set; }

    public int P2V17x1 { get; set; }

    public int P2V18x1 { get; set; }

    public int P2V19 { get; set; }

    public int P2V20 { get; set; }

    public int P2V21 { get; set; }

    public int P2V22 { get; set; }

    public int P2V23 { get; set; }

    public int P2V24 { get; set; }

    public int P2V25 { get; set; }

    public int P2V26 { get; set; }

    public int P2V27 { get; set; }

    public int P2V28 { get; set; }

    public int P2V29 { get; set; }

    public int P2V30 { get; set; }

    public int P2V25x1 { get; set; }

    public int P2V26x1 { get; set; }

    public int P2V27x1 { get; set; }

    public int P2V28x1 { get; set; }

    public int P2V29x1 { get; set; }

    public int P2V30x1 { get; set; }

    public int P2V31 { get; set; }

    public int P2V32 { get; set; }

    public int P2V33 { get; set; }

    public int P2V33x1 { get; set; }

    public int P2V34 { get; set; }

    public int P2V35 { get; set; }

    public int P2V36 { get; set; }

    public int P2V36x1 { get; set; }

    public int P2V36x2 { get; set; }

    public int P2V36x3 { get; set; }

    public int P2V37 { get; set; }

    public int P2V38 { get; set; }

    public int P2V39 { get; set; }

    public int P2V39x1 { get; set; }

    public int P2V40 { get; set; }

    public int P2V41 { get; set; }

    public int P2V42 { get; set; }

    public int P2V43 { get; set; }

    public int P2V44 { get; set; }

    public int P2V44x1 { get; set; }

    public int P2V44x2 { get; set; }

    public int P2V45 { get; set; }

    /// <summary>
    /// Numbering jumps from P2V45 to P2V51; this part declares no P2V46 to P2V50.
    /// </summary>
    public int P2V51 { get; set; }

    public int P2V52 { get; set; }

    public int P2V53 { get; set; }

    public int P2V54 { get; set; }

    public int P2V55 { get; set; }

    public int P2V56 { get; set; }

    public int P3V2 { get; set; }

    public int P3V3 { get; set; }

    public int P3V4 { get; set; }

    public int P3V5 { get; set; }

    public int P3V6 { get; set; }

    public int P61V2 { get; set; }

    public int P61V3 { get; set; }

    public int P61V4 { get; set; }

    public int P61V5 { get; set; }

    public int P61V6 { get; set; }

    public int P61V7 { get; set; }

    public int P61V8 { get; set; }

    public int P62V2 { get; set; }

    public int P62V3 { get; set; }

    public int P62V4 { get; set; }

    public int P62V5 { get; set; }

    public int P62V6 { get; set; }

    public int P62V7 { get; set; }

    public int P62V8 { get; set; }

    public int P62V9 { get; set; }

    public int P62V10 { get; set; }

    public int P62V11 { get; set; }

    public int P62V12 { get; set; }

    public int P62V13 { get; set; }

    public int P62V14 { get; set; }

    public int P62V15 { get; set; }

    public int P62V16 { get; set; }

    public int P62V17 { get; set; }

    public bool IsDayOff { get; set; }

    /// <summary>
    /// NotMapped keeps the loader from looking for a column of this name; the list stays null until
    /// assigned after loading.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public List<DiarySummaryPart2_BookSpecial_Item> BookLanguages { get; set; }

    /// <summary>
    /// Same element type as BookLanguages, likewise excluded from mapping and null until assigned.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public List<DiarySummaryPart2_BookSpecial_Item> BookTypes { get; set; }

    /// <summary>
    /// Groups age column items under string keys; excluded from mapping, so it stays null until
    /// built after the row is read.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public Dictionary<string, List<DiarySummaryPart1236_AgeSpecialItem_ColumnAge>> Ages { get; set; }

}
