/*
 * A flat transfer copy of a StatData1236 row, made of an Id, a UnitId, two dates and a long set of
 * integer columns, converted in both directions by implicit operators. Each operator returns null
 * for a null argument and otherwise builds a new object, assigning every property by name from the
 * source. Every member is an int, int? or DateTime, so the result shares no mutable state with its
 * source. When changing this class, keep the property list and both initializer lists in step.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StatData1236AutoDTO
    {
        /// <summary>
        /// Id is copied as is, so a DTO converted to an entity keeps the same Id value as the row
        /// it came from.
        /// </summary>
        public int Id { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// DateValue and DateUpdated are copied unchanged, DateTime Kind included, and a DTO built
        /// without them holds DateTime.MinValue.
        /// </summary>
        public DateTime DateValue { get; set; }
        public DateTime DateUpdated { get; set; }
        /// <summary>
        /// The P properties mix int? and int. A nullable one keeps null when no value was set, but
        /// a non-nullable one is 0 in a new DTO, so for those properties an unset value and a real
        /// zero look the same.
        /// </summary>
        public int? P1v2 { get; set; }
        public int P1v3 { get; set; }
        public int? P1v4 { get; set; }
        public int? P1v5 { get; set; }
        public int P1v6 { get; set; }
        /// <summary>
        /// Each property with an x suffix is separate and is copied on its own, apart from the base
        /// property with the same number.
        /// </summary>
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
        /// <summary>
        /// A DTO created with new and never set has P1v19 null and P1v20 0. This shows how the
        /// nullable and plain properties differ in their defaults.
        /// </summary>
        public int? P1v19 { get; set; }
        public int P1v20 { get; set; }
        /// <summary>
        /// The base properties P2v2 to P2v19 are all nullable. Their x1 properties (P2v8x1, P2v9x1
        /// and P2v10x1 to P2v18x1) are plain int, so a null base value can sit next to a zero x1
        /// value.
        /// </summary>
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
        /// <summary>
        /// The x1 properties for P2v10 to P2v18 are declared as a block after their base properties
        /// instead of being interleaved. Declaration order has no effect on conversion, because
        /// each initializer assigns by name.
        /// </summary>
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
        /// <summary>
        /// P2v25 and P2v25x1 form the only base and x1 pair in this class where both are nullable.
        /// P2v26 to P2v30 and their x1 properties are all plain int.
        /// </summary>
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
        /// <summary>
        /// After P2v33x1 the declared numbers go on to P2v35 and P2v37. P2v34 and P2v36 are
        /// declared further down, after P1v7x2, and both operators list them in the same place.
        /// </summary>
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
        /// P3v6 is declared before the P61 and P62 groups, while P3v2 to P3v5 come after them. Only
        /// the names matter to the initializers, so this split does not change results.
        /// </summary>
        public int P3v6 { get; set; }
        /// <summary>
        /// P61v2 to P61v8 are all non-nullable, so each is copied as an integer and is 0 in a DTO
        /// that never set it.
        /// </summary>
        public int P61v2 { get; set; }
        public int P61v3 { get; set; }
        public int P61v4 { get; set; }
        public int P61v5 { get; set; }
        public int P61v6 { get; set; }
        public int P61v7 { get; set; }
        public int P61v8 { get; set; }
        public int P62v2 { get; set; }
        public int P62v3 { get; set; }
        /// <summary>
        /// P62v4 is the only nullable property in the P62 group. The other thirteen, P62v2, P62v3
        /// and P62v5 to P62v15, are plain int.
        /// </summary>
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
        /// P3v2 to P3v5 are nullable, unlike P3v6, which is declared earlier.
        /// </summary>
        public int? P3v2 { get; set; }
        public int? P3v3 { get; set; }
        public int? P3v4 { get; set; }
        public int? P3v5 { get; set; }
        /// <summary>
        /// P1v7x2 is a second x-suffixed property for P1v7 alongside P1v7x1. Both are plain int,
        /// while P1v7 itself is nullable.
        /// </summary>
        public int P1v7x2 { get; set; }
        /// <summary>
        /// P2v36 has three suffixed properties, x1 to x3, all plain int, while P2v36 itself is
        /// nullable, and each is copied on its own.
        /// </summary>
        public int P2v36x1 { get; set; }
        public int P2v36x2 { get; set; }
        public int P2v36x3 { get; set; }
        public int? P2v36 { get; set; }
        public int? P2v34 { get; set; }
        /// <summary>
        /// P2v44 is nullable but P2v44x1 and P2v44x2 are not, so a DTO may hold null in the base
        /// value and zeros in both suffixed ones.
        /// </summary>
        public int P2v44x1 { get; set; }
        public int P2v44x2 { get; set; }
        public int P2v45 { get; set; }
        /// <summary>
        /// The declared numbers go from P2v45 to P2v51. A column added to StatData1236 needs a
        /// property here and an assignment in both operators, or its value is lost when it passes
        /// through the DTO.
        /// </summary>
        public int P2v51 { get; set; }
        public int P2v52 { get; set; }
        public int P2v53 { get; set; }
        public int P2v54 { get; set; }
        public int P2v55 { get; set; }
        public int P2v56 { get; set; }
        /// <summary>
        /// Builds the DTO from an entity by reading each property once. Because null input returns
        /// null, a FirstOrDefault result can be converted without a separate null check.
        /// </summary>
        public static implicit operator StatData1236AutoDTO(StatData1236 entity) {
            // Returning null instead of throwing means a missing row shows up later as a null DTO,
            // not at the conversion.
            if (entity == null) return null;
            // Every value copied here is an int, int? or DateTime, so the new DTO is a full copy
            // and later changes to the entity do not reach it.
            return new StatData1236AutoDTO()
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
                P1v6x1 = entity.P1v6x1,
                P1v7 = entity.P1v7,
                P1v7x1 = entity.P1v7x1,
                P1v8 = entity.P1v8,
                P1v9 = entity.P1v9,
                P1v10 = entity.P1v10,
                P1v11 = entity.P1v11,
                P1v12 = entity.P1v12,
                P1v13 = entity.P1v13,
                P1v14 = entity.P1v14,
                P1v15 = entity.P1v15,
                P1v16 = entity.P1v16,
                P1v18x1 = entity.P1v18x1,
                P1v19 = entity.P1v19,
                P1v20 = entity.P1v20,
                P2v2 = entity.P2v2,
                P2v3 = entity.P2v3,
                P2v4 = entity.P2v4,
                P2v5 = entity.P2v5,
                P2v6 = entity.P2v6,
                P2v7 = entity.P2v7,
                P2v8 = entity.P2v8,
                P2v8x1 = entity.P2v8x1,
                P2v9 = entity.P2v9,
                P2v9x1 = entity.P2v9x1,
                P2v10 = entity.P2v10,
                P2v11 = entity.P2v11,
                P2v12 = entity.P2v12,
                P2v13 = entity.P2v13,
                P2v14 = entity.P2v14,
                P2v15 = entity.P2v15,
                P2v16 = entity.P2v16,
                P2v17 = entity.P2v17,
                P2v18 = entity.P2v18,
                P2v10x1 = entity.P2v10x1,
                P2v11x1 = entity.P2v11x1,
                P2v12x1 = entity.P2v12x1,
                P2v13x1 = entity.P2v13x1,
                P2v14x1 = entity.P2v14x1,
                P2v15x1 = entity.P2v15x1,
                P2v16x1 = entity.P2v16x1,
                P2v17x1 = entity.P2v17x1,
                P2v18x1 = entity.P2v18x1,
                P2v19 = entity.P2v19,
                P2v20 = entity.P2v20,
                P2v21 = entity.P2v21,
                P2v22 = entity.P2v22,
                P2v23 = entity.P2v23,
                P2v24 = entity.P2v24,
                P2v25 = entity.P2v25,
                P2v25x1 = entity.P2v25x1,
                P2v26 = entity.P2v26,
                P2v26x1 = entity.P2v26x1,
                P2v27 = entity.P2v27,
                P2v27x1 = entity.P2v27x1,
                P2v28 = entity.P2v28,
                P2v28x1 = entity.P2v28x1,
                P2v29 = entity.P2v29,
                P2v29x1 = entity.P2v29x1,
                P2v30 = entity.P2v30,
                P2v30x1 = entity.P2v30x1,
                P2v31 = entity.P2v31,
                P2v32 = entity.P2v32,
                P2v33 = entity.P2v33,
                P2v33x1 = entity.P2v33x1,
                P2v35 = entity.P2v35,
                P2v37 = entity.P2v37,
                P2v38 = entity.P2v38,
                P2v39 = entity.P2v39,
                P2v39x1 = entity.P2v39x1,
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
                P1v7x2 = entity.P1v7x2,
                P2v36x1 = entity.P2v36x1,
                P2v36x2 = entity.P2v36x2,
                P2v36x3 = entity.P2v36x3,
                P2v36 = entity.P2v36,
                P2v34 = entity.P2v34,
                P2v44x1 = entity.P2v44x1,
                P2v44x2 = entity.P2v44x2,
                P2v45 = entity.P2v45,
                P2v51 = entity.P2v51,
                P2v52 = entity.P2v52,
                P2v53 = entity.P2v53,
                P2v54 = entity.P2v54,
                P2v55 = entity.P2v55,
                P2v56 = entity.P2v56,
            };
        }
        /// <summary>
        /// Builds a new StatData1236 from the DTO and carries over Id. The result has the same key
        /// as the row the DTO came from but is a different object from any instance already loaded.
        /// </summary>
        public static implicit operator StatData1236(StatData1236AutoDTO entity) {
            if (entity == null) return null;
            // Each property is assigned exactly once. A property left out of this list keeps
            // whatever value a new StatData1236 holds, so every property of the DTO must appear
            // here for a full round trip.
            return new StatData1236()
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
                P1v6x1 = entity.P1v6x1,
                P1v7 = entity.P1v7,
                P1v7x1 = entity.P1v7x1,
                P1v8 = entity.P1v8,
                P1v9 = entity.P1v9,
                P1v10 = entity.P1v10,
                P1v11 = entity.P1v11,
                P1v12 = entity.P1v12,
                P1v13 = entity.P1v13,
                P1v14 = entity.P1v14,
                P1v15 = entity.P1v15,
                P1v16 = entity.P1v16,
                P1v18x1 = entity.P1v18x1,
                P1v19 = entity.P1v19,
                P1v20 = entity.P1v20,
                P2v2 = entity.P2v2,
                P2v3 = entity.P2v3,
                P2v4 = entity.P2v4,
                P2v5 = entity.P2v5,
                P2v6 = entity.P2v6,
                P2v7 = entity.P2v7,
                P2v8 = entity.P2v8,
                P2v8x1 = entity.P2v8x1,
                P2v9 = entity.P2v9,
                P2v9x1 = entity.P2v9x1,
                P2v10 = entity.P2v10,
                P2v11 = entity.P2v11,
                P2v12 = entity.P2v12,
                P2v13 = entity.P2v13,
                P2v14 = entity.P2v14,
                P2v15 = entity.P2v15,
                P2v16 = entity.P2v16,
                P2v17 = entity.P2v17,
                P2v18 = entity.P2v18,
                P2v10x1 = entity.P2v10x1,
                P2v11x1 = entity.P2v11x1,
                P2v12x1 = entity.P2v12x1,
                P2v13x1 = entity.P2v13x1,
                P2v14x1 = entity.P2v14x1,
                P2v15x1 = entity.P2v15x1,
                P2v16x1 = entity.P2v16x1,
                P2v17x1 = entity.P2v17x1,
                P2v18x1 = entity.P2v18x1,
                P2v19 = entity.P2v19,
                P2v20 = entity.P2v20,
                P2v21 = entity.P2v21,
                P2v22 = entity.P2v22,
                P2v23 = entity.P2v23,
                P2v24 = entity.P2v24,
                P2v25 = entity.P2v25,
                P2v25x1 = entity.P2v25x1,
                P2v26 = entity.P2v26,
                P2v26x1 = entity.P2v26x1,
                P2v27 = entity.P2v27,
                P2v27x1 = entity.P2v27x1,
                P2v28 = entity.P2v28,
                P2v28x1 = entity.P2v28x1,
                P2v29 = entity.P2v29,
                P2v29x1 = entity.P2v29x1,
                P2v30 = entity.P2v30,
                P2v30x1 = entity.P2v30x1,
                P2v31 = entity.P2v31,
                P2v32 = entity.P2v32,
                P2v33 = entity.P2v33,
                P2v33x1 = entity.P2v33x1,
                P2v35 = entity.P2v35,
                P2v37 = entity.P2v37,
                P2v38 = entity.P2v38,
                P2v39 = entity.P2v39,
                P2v39x1 = entity.P2v39x1,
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
                P1v7x2 = entity.P1v7x2,
                P2v36x1 = entity.P2v36x1,
                P2v36x2 = entity.P2v36x2,
                P2v36x3 = entity.P2v36x3,
                P2v36 = entity.P2v36,
                P2v34 = entity.P2v34,
                P2v44x1 = entity.P2v44x1,
                P2v44x2 = entity.P2v44x2,
                P2v45 = entity.P2v45,
                P2v51 = entity.P2v51,
                P2v52 = entity.P2v52,
                P2v53 = entity.P2v53,
                P2v54 = entity.P2v54,
                P2v55 = entity.P2v55,
                P2v56 = entity.P2v56,
            };
        }
    }
}
