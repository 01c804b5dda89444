/*
 * Declares a data-only record with the same P-columns as StatData1236HistoryUpdate, in the same
 * order and with the same int or int? types. It also has Id, UnitId, DateValue and DateUpdated,
 * but no DateCreated. It declares no methods or conversions of its own, so copying between it and
 * the history types means assigning each property.
 */
using System;

namespace Service.Models.AppDbContext;
/// <summary>
/// Because there is no DateCreated member, a value copied from StatData1236HistoryUpdate drops that
/// date. DateValue and DateUpdated are non-nullable and read DateTime.MinValue on a new instance
/// until they are set.
/// </summary>
public class StatData1236TestIrbisImport
{
    public int Id { get; set; }
    public int UnitId { get; set; }
    public DateTime DateValue { get; set; }
    public DateTime DateUpdated { get; set; }
    /// <summary>
    /// Nullability matches the history types column by column. P1v2 may carry null here, while P1v3
    /// reads 0 when no value was assigned. Copying a column from this type into a history object
    /// needs no cast, because every int? lines up with an int? and every int lines up with an int.
    /// </summary>
    public int? P1v2 { get; set; }
    public int P1v3 { get; set; }
    public int? P1v4 { get; set; }
    public int? P1v5 { get; set; }
    public int P1v6 { get; set; }
    public int P1v61 { get; set; }
    public int? P1v7 { get; set; }
    public int P1v71 { get; set; }
    public int P1v8 { get; set; }
    public int P1v9 { get; set; }
    public int P1v10 { get; set; }
    public int P1v11 { get; set; }
    public int P1v12 { get; set; }
    public int P1v13 { get; set; }
    public int P1v14 { get; set; }
    public int P1v15 { get; set; }
    public int P1v16 { get; set; }
    public int P1v181 { get; set; }
    public int? P1v19 { get; set; }
    public int P1v20 { get; set; }
    public int? P2v2 { get; set; }
    public int? P2v3 { get; set; }
    public int? P2v4 { get; set; }
    public int? P2v5 { get; set; }
    public int? P2v6 { get; set; }
    public int? P2v7 { get; set; }
    public int? P2v8 { get; set; }
    public int P2v81 { get; set; }
    public int? P2v9 { get; set; }
    public int P2v91 { get; set; }
    public int? P2v10 { get; set; }
    public int? P2v11 { get; set; }
    public int? P2v12 { get; set; }
    public int? P2v13 { get; set; }
    public int? P2v14 { get; set; }
    public int? P2v15 { get; set; }
    public int? P2v16 { get; set; }
    public int? P2v17 { get; set; }
    public int? P2v18 { get; set; }
    public int P2v101 { get; set; }
    public int P2v111 { get; set; }
    public int P2v121 { get; set; }
    public int P2v131 { get; set; }
    public int P2v141 { get; set; }
    public int P2v151 { get; set; }
    public int P2v161 { get; set; }
    public int P2v171 { get; set; }
    public int P2v181 { get; set; }
    public int? P2v19 { get; set; }
    public int P2v20 { get; set; }
    public int P2v21 { get; set; }
    public int P2v22 { get; set; }
    public int P2v23 { get; set; }
    public int P2v24 { get; set; }
    public int? P2v25 { get; set; }
    public int? P2v251 { get; set; }
    public int P2v26 { get; set; }
    public int P2v261 { get; set; }
    public int P2v27 { get; set; }
    public int P2v271 { get; set; }
    public int P2v28 { get; set; }
    public int P2v281 { get; set; }
    public int P2v29 { get; set; }
    public int P2v291 { get; set; }
    public int P2v30 { get; set; }
    public int P2v301 { get; set; }
    public int? P2v31 { get; set; }
    public int P2v32 { get; set; }
    public int P2v33 { get; set; }
    public int P2v331 { get; set; }
    public int? P2v34 { get; set; }
    public int P2v35 { get; set; }
    public int P2v36 { get; set; }
    public int? P2v37 { get; set; }
    public int P2v38 { get; set; }
    public int P2v39 { get; set; }
    public int P2v391 { get; set; }
    public int P2v40 { get; set; }
    public int P2v41 { get; set; }
    public int P2v42 { get; set; }
    public int P2v43 { get; set; }
    public int P2v44 { get; set; }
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
    public int? P3v2 { get; set; }
    public int? P3v3 { get; set; }
    public int? P3v4 { get; set; }
    public int? P3v5 { get; set; }
    /// <summary>
    /// P1v72 comes last here, as it does in the history types, and copying by name does not depend
    /// on that order.
    /// </summary>
    public int P1v72 { get; set; }
}
