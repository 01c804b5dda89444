/*
 * Defines a flat data-transfer shape that mirrors the StatData1236TestIrbisImport entity and
 * converts between the two in both directions through implicit operators. Each operator builds a
 * brand-new object and copies every property from the same-named property on the source, so a
 * value passes through unchanged in either direction. A null source gives null rather than an
 * exception. Because the operators are implicit, an assignment, return or argument between the two
 * types converts silently, so a call site may not show that a fresh object is being made. Adding
 * or renaming a property means changing the property list and both initializers; a property left
 * out of an initializer stays 0 or null on the new object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Service.Models.AppDbContext;

/// <summary>
/// A plain holder of scalar values with no behaviour beyond the two conversions, so it can be
/// filled, read or serialized without touching the entity instance it came from.
/// </summary>
public class StatData1236TestIrbisImportAutoDTO
{
    /// <summary>
    /// Copied as-is both ways, so converting an entity to this type and back gives a new entity
    /// object that carries the same Id as the first.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Kept only as a plain number here; nothing in this type loads or checks the unit it refers
    /// to.
    /// </summary>
    public int UnitId { get; set; }

    /// <summary>
    /// DateTime is a value type, so the copy keeps the whole value, including its Kind, and later
    /// edits on one side never reach the other.
    /// </summary>
    public DateTime DateValue { get; set; }

    public DateTime DateUpdated { get; set; }

    /// <summary>
    /// Nullable properties keep "no value" apart from 0; a non-nullable neighbour such as P1v3
    /// falls back to 0 when it is never set, for example when a serializer finds no matching field.
    /// </summary>
    public int? P1v2 { get; set; }

    public int P1v3 { get; set; }

    public int? P1v4 { get; set; }

    public int? P1v5 { get; set; }

    public int P1v6 { get; set; }

    /// <summary>
    /// The suffixed properties such as P1v61, P2v81 or P2v101 are separate values, not parts of
    /// their unsuffixed neighbours, and each one is copied under its own name.
    /// </summary>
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

    /// <summary>
    /// Both P2v25 and P2v251 are nullable, unlike most suffixed properties in this type, which are
    /// plain int.
    /// </summary>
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

    /// <summary>
    /// P3v6 comes before the P61 and P62 groups, while P3v2 to P3v5 come near the end; the
    /// initializers follow the same order, which helps when checking that no property is missing
    /// from either one.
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

    /// <summary>
    /// P3v2 to P3v5 are nullable while P3v6 is not, so an unset P3v6 reads as 0 but an unset P3v2
    /// stays null.
    /// </summary>
    public int? P3v2 { get; set; }

    public int? P3v3 { get; set; }

    public int? P3v4 { get; set; }

    public int? P3v5 { get; set; }

    /// <summary>
    /// Declared last and assigned last in both initializers; a new property added at the end needs
    /// a matching line at the end of each operator.
    /// </summary>
    public int P1v72 { get; set; }

    /// <summary>
    /// Converts an entity to this type; the object it returns shares no reference with the entity,
    /// since every property holds a value type.
    /// </summary>
    public static implicit operator StatData1236TestIrbisImportAutoDTO(StatData1236TestIrbisImport entity)
    {
        // Returning null here lets a null entity, such as one that a lookup did not find, convert
        // into a null result instead of throwing a NullReferenceException on the first property
        // read below.
        if (entity is null)
        {
            return null;
        }

        // The object initializer reads entity properties one by one in the order written, so the
        // result is a snapshot of the entity at the moment of conversion.
        return new StatData1236TestIrbisImportAutoDTO()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateValue = entity.DateValue,
            DateUpdated = entity.DateUpdated,
            P1v2 = entity.P1v2,
            P1v3 = entity.P1v3,
            P1v4 = entity.P1v4,
            P1v5 = entity.P1v5,
            P1v6 = entity.P1v6,
            P1v61 = entity.P1v61,
            P1v7 = entity.P1v7,
            P1v71 = entity.P1v71,
            P1v8 = entity.P1v8,
            P1v9 = entity.P1v9,
            P1v10 = entity.P1v10,
            P1v11 = entity.P1v11,
            P1v12 = entity.P1v12,
            P1v13 = entity.P1v13,
            P1v14 = entity.P1v14,
            P1v15 = entity.P1v15,
            P1v16 = entity.P1v16,
            P1v181 = entity.P1v181,
            P1v19 = entity.P1v19,
            P1v20 = entity.P1v20,
            P2v2 = entity.P2v2,
            P2v3 = entity.P2v3,
            P2v4 = entity.P2v4,
            P2v5 = entity.P2v5,
            P2v6 = entity.P2v6,
            P2v7 = entity.P2v7,
            P2v8 = entity.P2v8,
            P2v81 = entity.P2v81,
            P2v9 = entity.P2v9,
            P2v91 = entity.P2v91,
            P2v10 = entity.P2v10,
            P2v11 = entity.P2v11,
            P2v12 = entity.P2v12,
            P2v13 = entity.P2v13,
            P2v14 = entity.P2v14,
            P2v15 = entity.P2v15,
            P2v16 = entity.P2v16,
            P2v17 = entity.P2v17,
            P2v18 = entity.P2v18,
            P2v101 = entity.P2v101,
            P2v111 = entity.P2v111,
            P2v121 = entity.P2v121,
            P2v131 = entity.P2v131,
            P2v141 = entity.P2v141,
            P2v151 = entity.P2v151,
            P2v161 = entity.P2v161,
            P2v171 = entity.P2v171,
            P2v181 = entity.P2v181,
            P2v19 = entity.P2v19,
            P2v20 = entity.P2v20,
            P2v21 = entity.P2v21,
            P2v22 = entity.P2v22,
            P2v23 = entity.P2v23,
            P2v24 = entity.P2v24,
            P2v25 = entity.P2v25,
            P2v251 = entity.P2v251,
            P2v26 = entity.P2v26,
            P2v261 = entity.P2v261,
            P2v27 = entity.P2v27,
            P2v271 = entity.P2v271,
            P2v28 = entity.P2v28,
            P2v281 = entity.P2v281,
            P2v29 = entity.P2v29,
            P2v291 = entity.P2v291,
            P2v30 = entity.P2v30,
            P2v301 = entity.P2v301,
            P2v31 = entity.P2v31,
            P2v32 = entity.P2v32,
            P2v33 = entity.P2v33,
            P2v331 = entity.P2v331,
            P2v34 = entity.P2v34,
            P2v35 = entity.P2v35,
            P2v36 = entity.P2v36,
            P2v37 = entity.P2v37,
            P2v38 = entity.P2v38,
            P2v39 = entity.P2v39,
            P2v391 = entity.P2v391,
            P2v40 = entity.P2v40,
            P2v41 = entity.P2v41,
            P2v42 = entity.P2v42,
            P2v43 = entity.P2v43,
            P2v44 = entity.P2v44,
            P3v6 = entity.P3v6,
            P61v2 = entity.P61v2,
            P61v3 = entity.P61v3,
            P61v4 = entity.P61v4,
            P61v5 = entity.P61v5,
            P61v6 = entity.P61v6,
            P61v7 = entity.P61v7,
            P61v8 = entity.P61v8,
            P62v2 = entity.P62v2,
            P62v3 = entity.P62v3,
            P62v4 = entity.P62v4,
            P62v5 = entity.P62v5,
            P62v6 = entity.P62v6,
            P62v7 = entity.P62v7,
            P62v8 = entity.P62v8,
            P62v9 = entity.P62v9,
            P62v10 = entity.P62v10,
            P62v11 = entity.P62v11,
            P62v12 = entity.P62v12,
            P62v13 = entity.P62v13,
            P62v14 = entity.P62v14,
            P62v15 = entity.P62v15,
            P3v2 = entity.P3v2,
            P3v3 = entity.P3v3,
            P3v4 = entity.P3v4,
            P3v5 = entity.P3v5,
            P1v72 = entity.P1v72
        };
    }

    /// <summary>
    /// Converts back to the entity type by building a new instance, so the result is never the
    /// entity object that first produced this instance, even though Id and every other value match.
    /// </summary>
    public static implicit operator StatData1236TestIrbisImport(StatData1236TestIrbisImportAutoDTO entity)
    {
        // Same null rule as the other direction, so a null instance of this type converts to a
        // null entity.
        if (entity is null)
        {
            return null;
        }

        // Only the listed properties are set; anything else on the new entity keeps whatever its
        // constructor and initializers give it.
        return new StatData1236TestIrbisImport()
        {
            Id = entity.Id,
            UnitId = entity.UnitId,
            DateValue = entity.DateValue,
            DateUpdated = entity.DateUpdated,
            P1v2 = entity.P1v2,
            P1v3 = entity.P1v3,
            P1v4 = entity.P1v4,
            P1v5 = entity.P1v5,
            P1v6 = entity.P1v6,
            P1v61 = entity.P1v61,
            P1v7 = entity.P1v7,
            P1v71 = entity.P1v71,
            P1v8 = entity.P1v8,
            P1v9 = entity.P1v9,
            P1v10 = entity.P1v10,
            P1v11 = entity.P1v11,
            P1v12 = entity.P1v12,
            P1v13 = entity.P1v13,
            P1v14 = entity.P1v14,
            P1v15 = entity.P1v15,
            P1v16 = entity.P1v16,
            P1v181 = entity.P1v181,
            P1v19 = entity.P1v19,
            P1v20 = entity.P1v20,
            P2v2 = entity.P2v2,
            P2v3 = entity.P2v3,
            P2v4 = entity.P2v4,
            P2v5 = entity.P2v5,
            P2v6 = entity.P2v6,
            P2v7 = entity.P2v7,
            P2v8 = entity.P2v8,
            P2v81 = entity.P2v81,
            P2v9 = entity.P2v9,
            P2v91 = entity.P2v91,
            P2v10 = entity.P2v10,
            P2v11 = entity.P2v11,
            P2v12 = entity.P2v12,
            P2v13 = entity.P2v13,
            P2v14 = entity.P2v14,
            P2v15 = entity.P2v15,
            P2v16 = entity.P2v16,
            P2v17 = entity.P2v17,
            P2v18 = entity.P2v18,
            P2v101 = entity.P2v101,
            P2v111 = entity.P2v111,
            P2v121 = entity.P2v121,
            P2v131 = entity.P2v131,
            P2v141 = entity.P2v141,
            P2v151 = entity.P2v151,
            P2v161 = entity.P2v161,
            P2v171 = entity.P2v171,
            P2v181 = entity.P2v181,
            P2v19 = entity.P2v19,
            P2v20 = entity.P2v20,
            P2v21 = entity.P2v21,
            P2v22 = entity.P2v22,
            P2v23 = entity.P2v23,
            P2v24 = entity.P2v24,
            P2v25 = entity.P2v25,
            P2v251 = entity.P2v251,
            P2v26 = entity.P2v26,
            P2v261 = entity.P2v261,
            P2v27 = entity.P2v27,
            P2v271 = entity.P2v271,
            P2v28 = entity.P2v28,
            P2v281 = entity.P2v281,
            P2v29 = entity.P2v29,
            P2v291 = entity.P2v291,
            P2v30 = entity.P2v30,
            P2v301 = entity.P2v301,
            P2v31 = entity.P2v31,
            P2v32 = entity.P2v32,
            P2v33 = entity.P2v33,
            P2v331 = entity.P2v331,
            P2v34 = entity.P2v34,
            P2v35 = entity.P2v35,
            P2v36 = entity.P2v36,
            P2v37 = entity.P2v37,
            P2v38 = entity.P2v38,
            P2v39 = entity.P2v39,
            P2v391 = entity.P2v391,
            P2v40 = entity.P2v40,
            P2v41 = entity.P2v41,
            P2v42 = entity.P2v42,
            P2v43 = entity.P2v43,
            P2v44 = entity.P2v44,
            P3v6 = entity.P3v6,
            P61v2 = entity.P61v2,
            P61v3 = entity.P61v3,
            P61v4 = entity.P61v4,
            P61v5 = entity.P61v5,
            P61v6 = entity.P61v6,
            P61v7 = entity.P61v7,
            P61v8 = entity.P61v8,
            P62v2 = entity.P62v2,
            P62v3 = entity.P62v3,
            P62v4 = entity.P62v4,
            P62v5 = entity.P62v5,
            P62v6 = entity.P62v6,
            P62v7 = entity.P62v7,
            P62v8 = entity.P62v8,
            P62v9 = entity.P62v9,
            P62v10 = entity.P62v10,
            P62v11 = entity.P62v11,
            P62v12 = entity.P62v12,
            P62v13 = entity.P62v13,
            P62v14 = entity.P62v14,
            P62v15 = entity.P62v15,
            P3v2 = entity.P3v2,
            P3v3 = entity.P3v3,
            P3v4 = entity.P3v4,
            P3v5 = entity.P3v5,
            P1v72 = entity.P1v72
        };
    }
}
