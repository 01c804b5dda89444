/*
 * Flat result row describing one event within a date range: its place, type and format ids, a free
 * flag, an age range, and many P4V and P5V figures and texts. The integer figures often come in
 * x1, x2, x3 triples. Apart from ID, every number is a plain int that reads 0 when unset, while
 * every string may be null. Ages is the one member that is not loaded with the row.
 */
using Service.Helpers;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext;

public class WebDiarySummaryPart45Get_Result
{
    /// <summary>
    /// NotMapped keeps this dictionary out of the database mapping, so it is never read from or
    /// written to a column. It stays null after loading until code assigns it. Each string key maps
    /// to a list of DiarySummaryPart1236_AgeSpecialItem_ColumnAge.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<DiarySummaryPart1236_AgeSpecialItem_ColumnAge>> Ages { get; set; }
    public System.DateTime DateValue { get; set; }
    /// <summary>
    /// ID is the only nullable int here, so a row can come back without it. EventID and the other
    /// ids always hold a number, 0 if unset.
    /// </summary>
    public int? ID { get; set; }
    public int EventID { get; set; }
    public int EventDateRangeID { get; set; }
    public System.DateTime DateStart { get; set; }
    public System.DateTime DateFinish { get; set; }
    public string P4V2 { get; set; }
    public int EventPlaceID { get; set; }
    public int EventTypeID { get; set; }
    public int EventFormatID { get; set; }
    public bool IsFree { get; set; }
    /// <summary>
    /// P4V3 holds a number and P4V3Name the matching text. Nothing here ties the two together; they
    /// are filled independently.
    /// </summary>
    public int P4V3 { get; set; }
    public string P4V3Name { get; set; }
    /// <summary>
    /// Nothing in the class checks that AgeMin is at most AgeMax, nor that DateStart comes before
    /// DateFinish.
    /// </summary>
    public int AgeMin { get; set; }
    public int AgeMax { get; set; }
    public string P4V28 { get; set; }
    public int P4V29 { get; set; }
    public string P4V29x1 { get; set; }
    public int P4V4x1 { get; set; }
    public int P4V4x2 { get; set; }
    public int P4V4x3 { get; set; }
    public int P4V5x1 { get; set; }
    public int P4V5x2 { get; set; }
    public int P4V5x3 { get; set; }
    public int P4V6 { get; set; }
    public int P4V7 { get; set; }
    public int P4V8 { get; set; }
    public int P4V9x1 { get; set; }
    public int P4V9x2 { get; set; }
    public int P4V9x3 { get; set; }
    public int P4V10x1 { get; set; }
    public int P4V10x2 { get; set; }
    public int P4V10x3 { get; set; }
    public int P4V11 { get; set; }
    public int P4V12 { get; set; }
    public int P4V13 { get; set; }
    public int P4V14x1 { get; set; }
    public int P4V14x2 { get; set; }
    public int P4V14x3 { get; set; }
    public int P4V15 { get; set; }
    public int P4V16 { get; set; }
    public int P4V17x1 { get; set; }
    public int P4V17x2 { get; set; }
    public int P4V17x3 { get; set; }
    public int P4V18 { get; set; }
    public int P4V19 { get; set; }
    public int P4V20x1 { get; set; }
    public int P4V20x2 { get; set; }
    public int P4V20x3 { get; set; }
    public int P4V21 { get; set; }
    public int P4V22 { get; set; }
    public int P4V23x1 { get; set; }
    public int P4V23x2 { get; set; }
    public int P4V23x3 { get; set; }
    public int P4V24 { get; set; }
    public int P4V25 { get; set; }
    public int P4V26x1 { get; set; }
    public int P4V26x2 { get; set; }
    public int P4V26x3 { get; set; }
    public int P4V27x1 { get; set; }
    public int P4V27x2 { get; set; }
    public int P4V27x3 { get; set; }
    public string P5V2 { get; set; }
    public int P5V3 { get; set; }
    public int P5V4 { get; set; }
    public int P5V5 { get; set; }
    public string P5V5x1 { get; set; }
    public string P5V6 { get; set; }
}
