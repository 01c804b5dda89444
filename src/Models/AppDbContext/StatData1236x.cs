/*
 * Declares a record keyed by Id that holds one unit's set of integer values for a DateValue, along
 * with a DateUpdated stamp and a reference to the related Unit object. Most values are plain int,
 * which read as 0 when unset, while the int? ones keep null apart from 0. The suffixed names such
 * as P1v6x1 or P2v36x2 are separate properties, each stored on its own. The class has no methods;
 * it only carries data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Service.Models.AppDbContext;

/// <summary>
/// Its property set is close to the conversion type in this document but not the same: suffixes
/// here use an x before the number, and P2v44 here is nullable.
/// </summary>
public class StatData1236x
{
    /// <summary>
    /// Id and UnitId are plain int, so a newly created instance starts with both set to 0 until
    /// they are assigned.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Holds the key of the unit and is paired with the Unit reference at the end of the class;
    /// changing one does not update the other by itself.
    /// </summary>
    public int UnitId { get; set; }

    public DateTime DateValue { get; set; }

    public DateTime DateUpdated { get; set; }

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

    /// <summary>
    /// Unlike the other P2v4x values here, this one is nullable, so code that reads it must handle
    /// null.
    /// </summary>
    public int? P2v44 { get; set; }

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
    /// P1v7x2 belongs to the P1v7 group by name but sits apart from P1v7 and P1v7x1 in the
    /// declaration order.
    /// </summary>
    public int P1v7x2 { get; set; }

    /// <summary>
    /// 36 1 Делал
    /// </summary>
    public int P2v36x1 { get; set; }

    /// <summary>
    /// 36 2 Делали
    /// </summary>
    public int P2v36x2 { get; set; }

    /// <summary>
    /// 36 3 На самообразовании
    /// </summary>
    public int P2v36x3 { get; set; }

    /// <summary>
    /// 36 4 Повышение квалификации без отрыва от работы
    /// </summary>
    public int? P2v36 { get; set; }

    /// <summary>
    /// 35
    /// </summary>
    public int? P2v34 { get; set; }

    /// <summary>
    /// 44 Делал
    /// </summary>
    public int P2v44x1 { get; set; }

    /// <summary>
    /// 44 Делали
    /// </summary>
    public int P2v44x2 { get; set; }

    /// <summary>
    /// P2v45 and the P2v5x values after it have no nullable form, so a record that never sets them
    /// stores 0.
    /// </summary>
    public int P2v45 { get; set; }

    public int P2v51 { get; set; }
    public int P2v52 { get; set; }

    public int P2v53 { get; set; }

    public int P2v54 { get; set; }

    public int P2v55 { get; set; }

    public int P2v56 { get; set; }

    /// <summary>
    /// Declared virtual, so a proxy subclass can override the getter; it stays null unless
    /// something assigns or loads it, even when UnitId is set.
    /// </summary>
    public virtual Unit Unit { get; set; }
}
