/*
 * Holds one row of integer figures for a unit on a date: an Id, a DateValue and a UnitId, followed
 * by 212 int properties named by a fixed P…l…v… pattern and laid out in blocks that share a
 * prefix. There is no Unit navigation, only the UnitId number. Every figure is a non-nullable int,
 * so a figure that is never set reads as 0 and cannot be told apart from a stored zero.
 */
using System;

namespace Service.Models.AppDbContext;

/// <summary>
/// A bare minimum of columns for node Unit<br/>
/// Sometimes there are extra columns, when they're frequently used in SQL filters
/// </summary>
public class StatSixNk2021
{
    /// <summary>
    /// Plain int identifier, like the Id on the log types; nothing here assigns or checks it.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so a row built without it carries DateTime.MinValue rather than an
    /// empty date.
    /// </summary>
    public DateTime DateValue { get; set; }

    /// <summary>
    /// Only the number is kept; unlike the log types in this namespace there is no Unit navigation,
    /// so reaching the unit takes a separate lookup by this value.
    /// </summary>
    public int UnitId { get; set; }

    /// <summary>
    /// First of seven parts: 26 properties, P1l01v2 through P1l01v27 with no gaps. The l part is
    /// padded to two digits and the v part is not, so a name built as text must read P1l01v2, never
    /// P1l1v02.
    /// </summary>
    public int P1l01v2 { get; set; }

    public int P1l01v3 { get; set; }

    public int P1l01v4 { get; set; }

    public int P1l01v5 { get; set; }

    public int P1l01v6 { get; set; }

    public int P1l01v7 { get; set; }

    public int P1l01v8 { get; set; }

    public int P1l01v9 { get; set; }

    public int P1l01v10 { get; set; }

    public int P1l01v11 { get; set; }

    public int P1l01v12 { get; set; }

    public int P1l01v13 { get; set; }

    public int P1l01v14 { get; set; }

    public int P1l01v15 { get; set; }

    public int P1l01v16 { get; set; }

    public int P1l01v17 { get; set; }

    public int P1l01v18 { get; set; }

    public int P1l01v19 { get; set; }

    public int P1l01v20 { get; set; }

    public int P1l01v21 { get; set; }

    public int P1l01v22 { get; set; }

    public int P1l01v23 { get; set; }

    public int P1l01v24 { get; set; }

    public int P1l01v25 { get; set; }

    public int P1l01v26 { get; set; }

    public int P1l01v27 { get; set; }

    /// <summary>
    /// Four P2 blocks follow, l02 to l05, each running v3 through v11, so the P2 part holds 4 × 9 =
    /// 36 properties and every name in that grid, such as P2l04v7, exists.
    /// </summary>
    public int P2l02v3 { get; set; }

    public int P2l02v4 { get; set; }

    public int P2l02v5 { get; set; }

    public int P2l02v6 { get; set; }

    public int P2l02v7 { get; set; }

    public int P2l02v8 { get; set; }

    public int P2l02v9 { get; set; }

    public int P2l02v10 { get; set; }

    public int P2l02v11 { get; set; }

    public int P2l03v3 { get; set; }

    public int P2l03v4 { get; set; }

    public int P2l03v5 { get; set; }

    public int P2l03v6 { get; set; }

    public int P2l03v7 { get; set; }

    public int P2l03v8 { get; set; }

    public int P2l03v9 { get; set; }

    public int P2l03v10 { get; set; }

    public int P2l03v11 { get; set; }

    public int P2l04v3 { get; set; }

    public int P2l04v4 { get; set; }

    public int P2l04v5 { get; set; }

    public int P2l04v6 { get; set; }

    public int P2l04v7 { get; set; }

    public int P2l04v8 { get; set; }

    public int P2l04v9 { get; set; }

    public int P2l04v10 { get; set; }

    public int P2l04v11 { get; set; }

    public int P2l05v3 { get; set; }

    public int P2l05v4 { get; set; }

    public int P2l05v5 { get; set; }

    public int P2l05v6 { get; set; }

    public int P2l05v7 { get; set; }

    public int P2l05v8 { get; set; }

    public int P2l05v9 { get; set; }

    public int P2l05v10 { get; set; }

    public int P2l05v11 { get; set; }

    /// <summary>
    /// The P3 blocks l06 and l07 each run v3 through v9, seven properties apiece and 14 in all.
    /// </summary>
    public int P3l06v3 { get; set; }

    public int P3l06v4 { get; set; }

    public int P3l06v5 { get; set; }

    public int P3l06v6 { get; set; }

    public int P3l06v7 { get; set; }

    public int P3l06v8 { get; set; }

    public int P3l06v9 { get; set; }

    public int P3l07v3 { get; set; }

    public int P3l07v4 { get; set; }

    public int P3l07v5 { get; set; }

    public int P3l07v6 { get; set; }

    public int P3l07v7 { get; set; }

    public int P3l07v8 { get; set; }

    public int P3l07v9 { get; set; }

    /// <summary>
    /// The single P4 block starts at v2 rather than v3 and runs to v15, giving 14 properties.
    /// </summary>
    public int P4l12v2 { get; set; }

    public int P4l12v3 { get; set; }

    public int P4l12v4 { get; set; }

    public int P4l12v5 { get; set; }

    public int P4l12v6 { get; set; }

    public int P4l12v7 { get; set; }

    public int P4l12v8 { get; set; }

    public int P4l12v9 { get; set; }

    public int P4l12v10 { get; set; }

    public int P4l12v11 { get; set; }

    public int P4l12v12 { get; set; }

    public int P4l12v13 { get; set; }

    public int P4l12v14 { get; set; }

    public int P4l12v15 { get; set; }

    /// <summary>
    /// Six P5 blocks, l13 to l18, share the v3 to v15 range, 13 properties each and 78 together,
    /// the largest part of the class.
    /// </summary>
    public int P5l13v3 { get; set; }

    public int P5l13v4 { get; set; }

    public int P5l13v5 { get; set; }

    public int P5l13v6 { get; set; }

    public int P5l13v7 { get; set; }

    public int P5l13v8 { get; set; }

    public int P5l13v9 { get; set; }

    public int P5l13v10 { get; set; }

    public int P5l13v11 { get; set; }

    public int P5l13v12 { get; set; }

    public int P5l13v13 { get; set; }

    public int P5l13v14 { get; set; }

    public int P5l13v15 { get; set; }

    public int P5l14v3 { get; set; }

    public int P5l14v4 { get; set; }

    public int P5l14v5 { get; set; }

    public int P5l14v6 { get; set; }

    public int P5l14v7 { get; set; }

    public int P5l14v8 { get; set; }

    public int P5l14v9 { get; set; }

    public int P5l14v10 { get; set; }

    public int P5l14v11 { get; set; }

    public int P5l14v12 { get; set; }

    public int P5l14v13 { get; set; }

    public int P5l14v14 { get; set; }

    public int P5l14v15 { get; set; }

    public int P5l15v3 { get; set; }

    public int P5l15v4 { get; set; }

    public int P5l15v5 { get; set; }

    public int P5l15v6 { get; set; }

    public int P5l15v7 { get; set; }

    public int P5l15v8 { get; set; }

    public int P5l15v9 { get; set; }

    public int P5l15v10 { get; set; }

    public int P5l15v11 { get; set; }

    public int P5l15v12 { get; set; }

    public int P5l15v13 { get; set; }

    public int P5l15v14 { get; set; }

    public int P5l15v15 { get; set; }

    public int P5l16v3 { get; set; }

    public int P5l16v4 { get; set; }

    public int P5l16v5 { get; set; }

    public int P5l16v6 { get; set; }

    public int P5l16v7 { get; set; }

    public int P5l16v8 { get; set; }

    public int P5l16v9 { get; set; }

    public int P5l16v10 { get; set; }

    public int P5l16v11 { get; set; }

    public int P5l16v12 { get; set; }

    public int P5l16v13 { get; set; }

    public int P5l16v14 { get; set; }

    public int P5l16v15 { get; set; }

    public int P5l17v3 { get; set; }

    public int P5l17v4 { get; set; }

    public int P5l17v5 { get; set; }

    public int P5l17v6 { get; set; }

    public int P5l17v7 { get; set; }

    public int P5l17v8 { get; set; }

    public int P5l17v9 { get; set; }

    public int P5l17v10 { get; set; }

    public int P5l17v11 { get; set; }

    public int P5l17v12 { get; set; }

    public int P5l17v13 { get; set; }

    public int P5l17v14 { get; set; }

    public int P5l17v15 { get; set; }

    /// <summary>
    /// Final P5 block; the next two parts both use l19, so the l numbers rise through P5 and then
    /// repeat across P6 and P7.
    /// </summary>
    public int P5l18v3 { get; set; }

    public int P5l18v4 { get; set; }

    public int P5l18v5 { get; set; }

    public int P5l18v6 { get; set; }

    public int P5l18v7 { get; set; }

    public int P5l18v8 { get; set; }

    public int P5l18v9 { get; set; }

    public int P5l18v10 { get; set; }

    public int P5l18v11 { get; set; }

    public int P5l18v12 { get; set; }

    public int P5l18v13 { get; set; }

    public int P5l18v14 { get; set; }

    public int P5l18v15 { get; set; }

    /// <summary>
    /// P6 and P7 both use l19, so only the P segment separates them; P6l19 runs v2 through v16, 15
    /// properties.
    /// </summary>
    public int P6l19v2 { get; set; }

    public int P6l19v3 { get; set; }

    public int P6l19v4 { get; set; }

    public int P6l19v5 { get; set; }

    public int P6l19v6 { get; set; }

    public int P6l19v7 { get; set; }

    public int P6l19v8 { get; set; }

    public int P6l19v9 { get; set; }

    public int P6l19v10 { get; set; }

    public int P6l19v11 { get; set; }

    public int P6l19v12 { get; set; }

    public int P6l19v13 { get; set; }

    public int P6l19v14 { get; set; }

    public int P6l19v15 { get; set; }

    public int P6l19v16 { get; set; }

    /// <summary>
    /// P7l19 runs v2 through v30, 29 properties and the longest block; with it the figure
    /// properties total 26 + 36 + 14 + 14 + 78 + 15 + 29 = 212.
    /// </summary>
    public int P7l19v2 { get; set; }

    public int P7l19v3 { get; set; }

    public int P7l19v4 { get; set; }

    public int P7l19v5 { get; set; }

    public int P7l19v6 { get; set; }

    public int P7l19v7 { get; set; }

    public int P7l19v8 { get; set; }

    public int P7l19v9 { get; set; }

    public int P7l19v10 { get; set; }

    public int P7l19v11 { get; set; }

    public int P7l19v12 { get; set; }

    public int P7l19v13 { get; set; }

    public int P7l19v14 { get; set; }

    public int P7l19v15 { get; set; }

    public int P7l19v16 { get; set; }

    public int P7l19v17 { get; set; }

    public int P7l19v18 { get; set; }

    public int P7l19v19 { get; set; }

    public int P7l19v20 { get; set; }

    public int P7l19v21 { get; set; }

    public int P7l19v22 { get; set; }

    public int P7l19v23 { get; set; }

    public int P7l19v24 { get; set; }

    public int P7l19v25 { get; set; }

    public int P7l19v26 { get; set; }

    public int P7l19v27 { get; set; }

    public int P7l19v28 { get; set; }

    public int P7l19v29 { get; set; }

    /// <summary>
    /// Last figure of the class; all 212 figure properties are ints with public setters, so an
    /// object initializer may set any subset and the rest stay 0.
    /// </summary>
    public int P7l19v30 { get; set; }
}
