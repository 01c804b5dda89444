/*
 * Holds one row of integer figures for a unit. It has an Id, a UnitId with its Unit navigation,
 * two timestamps and well over a hundred counters named by prefix (P1, P2, P3, P61, P62), some
 * typed int? and some plain int. The class implements IStat_Data_Common.
 */
using System;

namespace Service.Models.AppDbContext;

#pragma warning disable CS1591

/// <summary>
/// The counter names are used exactly as declared. Numbering has gaps (there is no P1v17, P1v18 or
/// P2v46 to P2v50), and declaration order is not numeric: P3v2 to P3v5, P1v7x2 and the P2v34 and
/// P2v36 members come late. Find a counter by name, not by position.
/// </summary>
public class StatData1236 : IStat_Data_Common
{
    public int Id { get; set; }
    public int UnitId { get; set; }
    /// <summary>
    /// This date is separate from DateUpdated. Nothing in this class sets either one or keeps them
    /// in any order.
    /// </summary>
    public DateTime DateValue { get; set; }
    public DateTime DateUpdated { get; set; }
    /// <summary>
    /// A nullable counter like this one can hold null for "no value". A plain int counter such as
    /// P1v3 reads 0 when unset, so zero and "absent" can be told apart only on the int? members.
    /// </summary>
    public int? P1v2 { get; set; }
    public int P1v3 { get; set; }
    public int? P1v4 { get; set; }
    public int? P1v5 { get; set; }
    public int P1v6 { get; set; }
    public int P1v6x1 { get; set; }
    public int? P1v7 { get; set; }
    public int P1v7x1 { get; set; }
    public int P1v8 { get; set; }
    public int P1v9 { get; set; }
    public int P1v10 { get; set; }
    public int P1v11 { get; set; }
    public int P1v12 { get; set; }
    public int P1v13 { get; set; }
    public int P1v14 { get; set; }
    public int P1v15 { get; set; }
    public int P1v16 { get; set; }
    public int P1v18x1 { get; set; }
    public int? P1v19 { get; set; }
    public int P1v20 { get; set; }
    public int? P2v2 { get; set; }
    public int? P2v3 { get; set; }
    public int? P2v4 { get; set; }
    public int? P2v5 { get; set; }
    public int? P2v6 { get; set; }
    public int? P2v7 { get; set; }
    public int? P2v8 { get; set; }
    /// <summary>
    /// P2v8 is int? but this x1 partner is plain int. A row can therefore have P2v8 null while
    /// P2v8x1 reads 0; members of a pair do not share nullability.
    /// </summary>
    public int P2v8x1 { get; set; }
    public int? P2v9 { get; set; }
    public int P2v9x1 { get; set; }
    public int? P2v10 { get; set; }
    public int? P2v11 { get; set; }
    public int? P2v12 { get; set; }
    public int? P2v13 { get; set; }
    public int? P2v14 { get; set; }
    public int? P2v15 { get; set; }
    public int? P2v16 { get; set; }
    public int? P2v17 { get; set; }
    public int? P2v18 { get; set; }
    public int P2v10x1 { get; set; }
    public int P2v11x1 { get; set; }
    public int P2v12x1 { get; set; }
    public int P2v13x1 { get; set; }
    public int P2v14x1 { get; set; }
    public int P2v15x1 { get; set; }
    public int P2v16x1 { get; set; }
    public int P2v17x1 { get; set; }
    public int P2v18x1 { get; set; }
    public int? P2v19 { get; set; }
    public int P2v20 { get; set; }
    public int P2v21 { get; set; }
    public int P2v22 { get; set; }
    public int P2v23 { get; set; }
    public int P2v24 { get; set; }
    public int? P2v25 { get; set; }
    /// <summary>
    /// Unlike most x1 members, this one is int?, as is its P2v25 partner, so both can be null
    /// together.
    /// </summary>
    public int? P2v25x1 { get; set; }
    public int P2v26 { get; set; }
    public int P2v26x1 { get; set; }
    public int P2v27 { get; set; }
    public int P2v27x1 { get; set; }
    public int P2v28 { get; set; }
    public int P2v28x1 { get; set; }
    public int P2v29 { get; set; }
    public int P2v29x1 { get; set; }
    public int P2v30 { get; set; }
    public int P2v30x1 { get; set; }
    public int? P2v31 { get; set; }
    public int P2v32 { get; set; }
    public int P2v33 { get; set; }
    public int P2v33x1 { get; set; }
    public int P2v35 { get; set; }
    public int? P2v37 { get; set; }
    public int P2v38 { get; set; }
    public int P2v39 { get; set; }
    public int P2v39x1 { get; set; }
    public int P2v40 { get; set; }
    public int P2v41 { get; set; }
    public int P2v42 { get; set; }
    public int P2v43 { get; set; }
    public int? P2v44 { get; set; }
    /// <summary>
    /// P3v6 is plain int and is declared here, while P3v2 to P3v5 are int? and are declared near
    /// the end of the class.
    /// </summary>
    public int P3v6 { get; set; }
    public int P61v2 { get; set; }
    public int P61v3 { get; set; }
    public int P61v4 { get; set; }
    public int P61v5 { get; set; }
    public int P61v6 { get; set; }
    public int P61v7 { get; set; }
    public int P61v8 { get; set; }
    public int P62v2 { get; set; }
    public int P62v3 { get; set; }
    public int? P62v4 { get; set; }
    public int P62v5 { get; set; }
    public int P62v6 { get; set; }
    public int P62v7 { get; set; }
    public int P62v8 { get; set; }
    public int P62v9 { get; set; }
    public int P62v10 { get; set; }
    public int P62v11 { get; set; }
    public int P62v12 { get; set; }
    public int P62v13 { get; set; }
    public int P62v14 { get; set; }
    public int P62v15 { get; set; }
    public int P62v16 { get; set; }
    public int P62v17 { get; set; }
    public int? P3v2 { get; set; }
    public int? P3v3 { get; set; }
    public int? P3v4 { get; set; }
    public int? P3v5 { get; set; }
    public int P1v7x2 { get; set; }
    public int P2v36x1 { get; set; }
    public int P2v36x2 { get; set; }
    public int P2v36x3 { get; set; }
    public int? P2v36 { get; set; }
    public int? P2v34 { get; set; }
    public int P2v44x1 { get; set; }
    public int P2v44x2 { get; set; }
    public int P2v45 { get; set; }
    public int P2v51 { get; set; }
    public int P2v52 { get; set; }
    public int P2v53 { get; set; }
    public int P2v54 { get; set; }
    public int P2v55 { get; set; }
    public int P2v56 { get; set; }

    /// <summary>
    /// Navigation to the owning unit; by EF naming convention, UnitId is its foreign key. Because
    /// it is virtual, a lazy-loading proxy can override it. If nothing loads it, it stays null even
    /// when UnitId is set.
    /// </summary>
    public virtual Unit Unit { get; set; }
}
