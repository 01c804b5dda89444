/*
 * Converts between the StatSixNk2021 type and a flat DTO with the same property names, in both
 * directions. Two implicit operators drive the conversion, so a plain assignment or argument pass
 * between the two types runs it without a cast. Each direction builds a new object and copies
 * every one of the 215 properties field by field. The objects are independent afterwards, and
 * edits on one side reach the other only through another conversion. A null source gives null, so
 * callers can convert query results that may be missing without guarding first.
 */
using System;

namespace Service.Models.AppDbContext
{
    /// <summary>
    /// A flat holder of 215 properties: the Id, DateValue and UnitId header, then 212 int counters
    /// grouped by name prefix. It has no behaviour of its own beyond the two conversion operators
    /// at the end. A maintainer who adds, removes or renames a property here must make the same
    /// change in both operators' initializer lists. Otherwise the compiler still accepts the code
    /// but the property is silently left at its default on conversion.
    /// </summary>
    public class StatSixNk2021AutoDTO
    {
		/// <summary>
		/// Id is copied in both directions, so a DTO converted back into a StatSixNk2021 keeps the
		/// identifier it came with. A DTO built from scratch keeps the int default of 0 until it is
		/// set.
		/// </summary>
		public int Id { get; set; }      //      ID
		/// <summary>
		/// DateValue is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than
		/// null. Because DateTime is a struct, the conversions copy the whole value, including its
		/// Kind, and the two objects never share it.
		/// </summary>
		public DateTime DateValue { get; set; }      //      DateValue
		/// <summary>
		/// UnitId passes through both conversions unchanged, with no range check, so zero, negative
		/// or unknown unit numbers reach the other side as they are.
		/// </summary>
		public int UnitId { get; set; }      //      UnitId
		/// <summary>
		/// Start of the P1l01 group, suffixes v2 through v27, 26 properties with no v1. Like every
		/// counter below, it is a non-nullable int, so a value that was never filled in reads as 0
		/// and cannot be told apart from a real zero.
		/// </summary>
		public int P1l01v2 { get; set; }     //      P1l01v2
		public int P1l01v3 { get; set; }     //      P1l01v3
		public int P1l01v4 { get; set; }     //      P1l01v4
		public int P1l01v5 { get; set; }     //      P1l01v5
		public int P1l01v6 { get; set; }     //      P1l01v6
		public int P1l01v7 { get; set; }     //      P1l01v7
		public int P1l01v8 { get; set; }     //      P1l01v8
		public int P1l01v9 { get; set; }     //      P1l01v9
		/// <summary>
		/// The P1l01 suffixes run without a gap from v2 to v27. Code that builds these names from a
		/// loop index must start at 2 and stop at 27 for this group.
		/// </summary>
		public int P1l01v10 { get; set; }    //      P1l01v10
		public int P1l01v11 { get; set; }    //      P1l01v11
		public int P1l01v12 { get; set; }    //      P1l01v12
		public int P1l01v13 { get; set; }    //      P1l01v13
		public int P1l01v14 { get; set; }    //      P1l01v14
		public int P1l01v15 { get; set; }    //      P1l01v15
		public int P1l01v16 { get; set; }    //      P1l01v16
		public int P1l01v17 { get; set; }    //      P1l01v17
		public int P1l01v18 { get; set; }    //      P1l01v18
		public int P1l01v19 { get; set; }    //      P1l01v19
		public int P1l01v20 { get; set; }    //      P1l01v20
		public int P1l01v21 { get; set; }    //      P1l01v21
		public int P1l01v22 { get; set; }    //      P1l01v22
		public int P1l01v23 { get; set; }    //      P1l01v23
		public int P1l01v24 { get; set; }    //      P1l01v24
		public int P1l01v25 { get; set; }    //      P1l01v25
		public int P1l01v26 { get; set; }    //      P1l01v26
		public int P1l01v27 { get; set; }    //      P1l01v27
		/// <summary>
		/// The P2 prefix has four groups, l02 to l05, and each uses suffixes v3 through v11, nine
		/// properties per group. P2 starts at v3 while P1 starts at v2, so index-based name
		/// building must use a different start per prefix.
		/// </summary>
		public int P2l02v3 { get; set; }     //      P2l02v3
		public int P2l02v4 { get; set; }     //      P2l02v4
		public int P2l02v5 { get; set; }     //      P2l02v5
		public int P2l02v6 { get; set; }     //      P2l02v6
		public int P2l02v7 { get; set; }     //      P2l02v7
		public int P2l02v8 { get; set; }     //      P2l02v8
		public int P2l02v9 { get; set; }     //      P2l02v9
		public int P2l02v10 { get; set; }    //      P2l02v10
		public int P2l02v11 { get; set; }    //      P2l02v11
		/// <summary>
		/// P2l03 uses the same v3 to v11 range as P2l02.
		/// </summary>
		public int P2l03v3 { get; set; }     //      P2l03v3
		public int P2l03v4 { get; set; }     //      P2l03v4
		public int P2l03v5 { get; set; }     //      P2l03v5
		public int P2l03v6 { get; set; }     //      P2l03v6
		public int P2l03v7 { get; set; }     //      P2l03v7
		public int P2l03v8 { get; set; }     //      P2l03v8
		public int P2l03v9 { get; set; }     //      P2l03v9
		public int P2l03v10 { get; set; }    //      P2l03v10
		public int P2l03v11 { get; set; }    //      P2l03v11
		/// <summary>
		/// P2l04 uses the same v3 to v11 range as the other P2 groups.
		/// </summary>
		public int P2l04v3 { get; set; }     //      P2l04v3
		public int P2l04v4 { get; set; }     //      P2l04v4
		public int P2l04v5 { get; set; }     //      P2l04v5
		public int P2l04v6 { get; set; }     //      P2l04v6
		public int P2l04v7 { get; set; }     //      P2l04v7
		public int P2l04v8 { get; set; }     //      P2l04v8
		public int P2l04v9 { get; set; }     //      P2l04v9
		public int P2l04v10 { get; set; }    //      P2l04v10
		public int P2l04v11 { get; set; }    //      P2l04v11
		/// <summary>
		/// P2l05 is the last P2 group, again v3 through v11. After it the numbering jumps to l06
		/// under the P3 prefix.
		/// </summary>
		public int P2l05v3 { get; set; }     //      P2l05v3
		public int P2l05v4 { get; set; }     //      P2l05v4
		public int P2l05v5 { get; set; }     //      P2l05v5
		public int P2l05v6 { get; set; }     //      P2l05v6
		public int P2l05v7 { get; set; }     //      P2l05v7
		public int P2l05v8 { get; set; }     //      P2l05v8
		public int P2l05v9 { get; set; }     //      P2l05v9
		public int P2l05v10 { get; set; }    //      P2l05v10
		public int P2l05v11 { get; set; }    //      P2l05v11
		/// <summary>
		/// The P3 prefix has two groups, l06 and l07, each with suffixes v3 through v9, seven
		/// properties per group.
		/// </summary>
		public int P3l06v3 { get; set; }     //      P3l06v3
		public int P3l06v4 { get; set; }     //      P3l06v4
		public int P3l06v5 { get; set; }     //      P3l06v5
		public int P3l06v6 { get; set; }     //      P3l06v6
		public int P3l06v7 { get; set; }     //      P3l06v7
		public int P3l06v8 { get; set; }     //      P3l06v8
		public int P3l06v9 { get; set; }     //      P3l06v9
		/// <summary>
		/// P3l07 repeats the v3 to v9 range. After it the line segment jumps from l07 to l12 under
		/// P4, with no l08 to l11 int groups in this class.
		/// </summary>
		public int P3l07v3 { get; set; }     //      P3l07v3
		public int P3l07v4 { get; set; }     //      P3l07v4
		public int P3l07v5 { get; set; }     //      P3l07v5
		public int P3l07v6 { get; set; }     //      P3l07v6
		public int P3l07v7 { get; set; }     //      P3l07v7
		public int P3l07v8 { get; set; }     //      P3l07v8
		public int P3l07v9 { get; set; }     //      P3l07v9
		/// <summary>
		/// The P4l12 group runs from v2 through v15, 14 properties, and like P1 it starts at v2
		/// rather than v3.
		/// </summary>
		public int P4l12v2 { get; set; }     //      P4l12v2
		public int P4l12v3 { get; set; }     //      P4l12v3
		public int P4l12v4 { get; set; }     //      P4l12v4
		public int P4l12v5 { get; set; }     //      P4l12v5
		public int P4l12v6 { get; set; }     //      P4l12v6
		public int P4l12v7 { get; set; }     //      P4l12v7
		public int P4l12v8 { get; set; }     //      P4l12v8
		public int P4l12v9 { get; set; }     //      P4l12v9
		public int P4l12v10 { get; set; }    //      P4l12v10
		public int P4l12v11 { get; set; }    //      P4l12v11
		public int P4l12v12 { get; set; }    //      P4l12v12
		public int P4l12v13 { get; set; }    //      P4l12v13
		public int P4l12v14 { get; set; }    //      P4l12v14
		public int P4l12v15 { get; set; }    //      P4l12v15
		/// <summary>
		/// The P5 prefix holds six consecutive groups, l13 to l18, each with suffixes v3 through
		/// v15. That gives 13 properties per group and 78 in all, the largest block in the class.
		/// </summary>
		public int P5l13v3 { get; set; }     //      P5l13v3
		public int P5l13v4 { get; set; }     //      P5l13v4
		public int P5l13v5 { get; set; }     //      P5l13v5
		public int P5l13v6 { get; set; }     //      P5l13v6
		public int P5l13v7 { get; set; }     //      P5l13v7
		public int P5l13v8 { get; set; }     //      P5l13v8
		public int P5l13v9 { get; set; }     //      P5l13v9
		public int P5l13v10 { get; set; }    //      P5l13v10
		public int P5l13v11 { get; set; }    //      P5l13v11
		public int P5l13v12 { get; set; }    //      P5l13v12
		public int P5l13v13 { get; set; }    //      P5l13v13
		public int P5l13v14 { get; set; }    //      P5l13v14
		public int P5l13v15 { get; set; }    //      P5l13v15
		/// <summary>
		/// P5l14 uses the same v3 to v15 range as P5l13.
		/// </summary>
		public int P5l14v3 { get; set; }     //      P5l14v3
		public int P5l14v4 { get; set; }     //      P5l14v4
		public int P5l14v5 { get; set; }     //      P5l14v5
		public int P5l14v6 { get; set; }     //      P5l14v6
		public int P5l14v7 { get; set; }     //      P5l14v7
		public int P5l14v8 { get; set; }     //      P5l14v8
		public int P5l14v9 { get; set; }     //      P5l14v9
		public int P5l14v10 { get; set; }    //      P5l14v10
		public int P5l14v11 { get; set; }    //      P5l14v11
		public int P5l14v12 { get; set; }    //      P5l14v12
		public int P5l14v13 { get; set; }    //      P5l14v13
		public int P5l14v14 { get; set; }    //      P5l14v14
		public int P5l14v15 { get; set; }    //      P5l14v15
		/// <summary>
		/// P5l15 uses the same v3 to v15 range.
		/// </summary>
		public int P5l15v3 { get; set; }     //      P5l15v3
		public int P5l15v4 { get; set; }     //      P5l15v4
		public int P5l15v5 { get; set; }     //      P5l15v5
		public int P5l15v6 { get; set; }     //      P5l15v6
		public int P5l15v7 { get; set; }     //      P5l15v7
		public int P5l15v8 { get; set; }     //      P5l15v8
		public int P5l15v9 { get; set; }     //      P5l15v9
		public int P5l15v10 { get; set; }    //      P5l15v10
		public int P5l15v11 { get; set; }    //      P5l15v11
		public int P5l15v12 { get; set; }    //      P5l15v12
		public int P5l15v13 { get; set; }    //      P5l15v13
		public int P5l15v14 { get; set; }    //      P5l15v14
		public int P5l15v15 { get; set; }    //      P5l15v15
		/// <summary>
		/// P5l16 uses the same v3 to v15 range.
		/// </summary>
		public int P5l16v3 { get; set; }     //      P5l16v3
		public int P5l16v4 { get; set; }     //      P5l16v4
		public int P5l16v5 { get; set; }     //      P5l16v5
		public int P5l16v6 { get; set; }     //      P5l16v6
		public int P5l16v7 { get; set; }     //      P5l16v7
		public int P5l16v8 { get; set; }     //      P5l16v8
		public int P5l16v9 { get; set; }     //      P5l16v9
		public int P5l16v10 { get; set; }    //      P5l16v10
		public int P5l16v11 { get; set; }    //      P5l16v11
		public int P5l16v12 { get; set; }    //      P5l16v12
		public int P5l16v13 { get; set; }    //      P5l16v13
		public int P5l16v14 { get; set; }    //      P5l16v14
		public int P5l16v15 { get; set; }    //      P5l16v15
		/// <summary>
		/// P5l17 uses the same v3 to v15 range.
		/// </summary>
		public int P5l17v3 { get; set; }     //      P5l17v3
		public int P5l17v4 { get; set; }     //      P5l17v4
		public int P5l17v5 { get; set; }     //      P5l17v5
		public int P5l17v6 { get; set; }     //      P5l17v6
		public int P5l17v7 { get; set; }     //      P5l17v7
		public int P5l17v8 { get; set; }     //      P5l17v8
		public int P5l17v9 { get; set; }     //      P5l17v9
		public int P5l17v10 { get; set; }    //      P5l17v10
		public int P5l17v11 { get; set; }    //      P5l17v11
		public int P5l17v12 { get; set; }    //      P5l17v12
		public int P5l17v13 { get; set; }    //      P5l17v13
		public int P5l17v14 { get; set; }    //      P5l17v14
		public int P5l17v15 { get; set; }    //      P5l17v15
		/// <summary>
		/// P5l18 is the last P5 group, still v3 through v15.
		/// </summary>
		public int P5l18v3 { get; set; }     //      P5l18v3
		public int P5l18v4 { get; set; }     //      P5l18v4
		public int P5l18v5 { get; set; }     //      P5l18v5
		public int P5l18v6 { get; set; }     //      P5l18v6
		public int P5l18v7 { get; set; }     //      P5l18v7
		public int P5l18v8 { get; set; }     //      P5l18v8
		public int P5l18v9 { get; set; }     //      P5l18v9
		public int P5l18v10 { get; set; }    //      P5l18v10
		public int P5l18v11 { get; set; }    //      P5l18v11
		public int P5l18v12 { get; set; }    //      P5l18v12
		public int P5l18v13 { get; set; }    //      P5l18v13
		public int P5l18v14 { get; set; }    //      P5l18v14
		public int P5l18v15 { get; set; }    //      P5l18v15
		/// <summary>
		/// The P6l19 group runs from v2 through v16, 15 properties.
		/// </summary>
		public int P6l19v2 { get; set; }     //      P6l19v2
		public int P6l19v3 { get; set; }     //      P6l19v3
		public int P6l19v4 { get; set; }     //      P6l19v4
		public int P6l19v5 { get; set; }     //      P6l19v5
		public int P6l19v6 { get; set; }     //      P6l19v6
		public int P6l19v7 { get; set; }     //      P6l19v7
		public int P6l19v8 { get; set; }     //      P6l19v8
		public int P6l19v9 { get; set; }     //      P6l19v9
		public int P6l19v10 { get; set; }    //      P6l19v10
		public int P6l19v11 { get; set; }    //      P6l19v11
		public int P6l19v12 { get; set; }    //      P6l19v12
		public int P6l19v13 { get; set; }    //      P6l19v13
		public int P6l19v14 { get; set; }    //      P6l19v14
		public int P6l19v15 { get; set; }    //      P6l19v15
		public int P6l19v16 { get; set; }    //      P6l19v16
		/// <summary>
		/// The P7l19 group runs from v2 through v30, 29 properties. It shares the l19 segment with
		/// P6l19, but the names differ by prefix, so mapping code must keep P6l19vN and P7l19vN
		/// apart even for matching N.
		/// </summary>
		public int P7l19v2 { get; set; }     //      P7l19v2
		public int P7l19v3 { get; set; }     //      P7l19v3
		public int P7l19v4 { get; set; }     //      P7l19v4
		public int P7l19v5 { get; set; }     //      P7l19v5
		public int P7l19v6 { get; set; }     //      P7l19v6
		public int P7l19v7 { get; set; }     //      P7l19v7
		public int P7l19v8 { get; set; }     //      P7l19v8
		public int P7l19v9 { get; set; }     //      P7l19v9
		public int P7l19v10 { get; set; }    //      P7l19v10
		public int P7l19v11 { get; set; }    //      P7l19v11
		public int P7l19v12 { get; set; }    //      P7l19v12
		public int P7l19v13 { get; set; }    //      P7l19v13
		public int P7l19v14 { get; set; }    //      P7l19v14
		public int P7l19v15 { get; set; }    //      P7l19v15
		public int P7l19v16 { get; set; }    //      P7l19v16
		public int P7l19v17 { get; set; }    //      P7l19v17
		public int P7l19v18 { get; set; }    //      P7l19v18
		public int P7l19v19 { get; set; }    //      P7l19v19
		public int P7l19v20 { get; set; }    //      P7l19v20
		public int P7l19v21 { get; set; }    //      P7l19v21
		public int P7l19v22 { get; set; }    //      P7l19v22
		public int P7l19v23 { get; set; }    //      P7l19v23
		public int P7l19v24 { get; set; }    //      P7l19v24
		public int P7l19v25 { get; set; }    //      P7l19v25
		public int P7l19v26 { get; set; }    //      P7l19v26
		public int P7l19v27 { get; set; }    //      P7l19v27
		public int P7l19v28 { get; set; }    //      P7l19v28
		public int P7l19v29 { get; set; }    //      P7l19v29
		/// <summary>
		/// Last declared property. Any new one added after it is only carried across if it is also
		/// added to both object initializers below.
		/// </summary>
		public int P7l19v30 { get; set; }    //      P7l19v30

        /// <summary>
        /// Builds a new DTO from a StatSixNk2021 by copying each property in declaration order.
        /// Because the operator is implicit, code such as assigning an entity to a DTO variable
        /// calls it without any visible cast. Each call allocates a fresh DTO, so converting the
        /// same entity twice gives two separate objects. A DTO property left out of the initializer
        /// would keep its default, 0 for an int or DateTime.MinValue for DateValue, with no error.
        /// </summary>
        public static implicit operator StatSixNk2021AutoDTO(StatSixNk2021 entity)
        {
            // A null source returns null instead of throwing, so a missing lookup result converts
            // cleanly to a null DTO. Callers must still check the result before reading its
            // properties.
            if (entity == null)
                return null;
            else
                return new StatSixNk2021AutoDTO()
                {        
				Id     =   entity.Id    ,       //      ID
				DateValue     =   entity.DateValue    ,       //      DateValue
				UnitId     =   entity.UnitId    ,       //      UnitId
				P1l01v2     =   entity.P1l01v2    ,       //      P1l01v2
				P1l01v3     =   entity.P1l01v3    ,       //      P1l01v3
				P1l01v4     =   entity.P1l01v4    ,       //      P1l01v4
				P1l01v5     =   entity.P1l01v5    ,       //      P1l01v5
				P1l01v6     =   entity.P1l01v6    ,       //      P1l01v6
				P1l01v7     =   entity.P1l01v7    ,       //      P1l01v7
				P1l01v8     =   entity.P1l01v8    ,       //      P1l01v8
				P1l01v9     =   entity.P1l01v9    ,       //      P1l01v9
				P1l01v10     =   entity.P1l01v10    ,       //      P1l01v10
				P1l01v11     =   entity.P1l01v11    ,       //      P1l01v11
				P1l01v12     =   entity.P1l01v12    ,       //      P1l01v12
				P1l01v13     =   entity.P1l01v13    ,       //      P1l01v13
				P1l01v14     =   entity.P1l01v14    ,       //      P1l01v14
				P1l01v15     =   entity.P1l01v15    ,       //      P1l01v15
				P1l01v16     =   entity.P1l01v16    ,       //      P1l01v16
				P1l01v17     =   entity.P1l01v17    ,       //      P1l01v17
				P1l01v18     =   entity.P1l01v18    ,       //      P1l01v18
				P1l01v19     =   entity.P1l01v19    ,       //      P1l01v19
				P1l01v20     =   entity.P1l01v20    ,       //      P1l01v20
				P1l01v21     =   entity.P1l01v21    ,       //      P1l01v21
				P1l01v22     =   entity.P1l01v22    ,       //      P1l01v22
				P1l01v23     =   entity.P1l01v23    ,       //      P1l01v23
				P1l01v24     =   entity.P1l01v24    ,       //      P1l01v24
				P1l01v25     =   entity.P1l01v25    ,       //      P1l01v25
				P1l01v26     =   entity.P1l01v26    ,       //      P1l01v26
				P1l01v27     =   entity.P1l01v27    ,       //      P1l01v27
				P2l02v3     =   entity.P2l02v3    ,       //      P2l02v3
				P2l02v4     =   entity.P2l02v4    ,       //      P2l02v4
				P2l02v5     =   entity.P2l02v5    ,       //      P2l02v5
				P2l02v6     =   entity.P2l02v6    ,       //      P2l02v6
				P2l02v7     =   entity.P2l02v7    ,       //      P2l02v7
				P2l02v8     =   entity.P2l02v8    ,       //      P2l02v8
				P2l02v9     =   entity.P2l02v9    ,       //      P2l02v9
				P2l02v10     =   entity.P2l02v10    ,       //      P2l02v10
				P2l02v11     =   entity.P2l02v11    ,       //      P2l02v11
				P2l03v3     =   entity.P2l03v3    ,       //      P2l03v3
				P2l03v4     =   entity.P2l03v4    ,       //      P2l03v4
				P2l03v5     =   entity.P2l03v5    ,       //      P2l03v5
				P2l03v6     =   entity.P2l03v6    ,       //      P2l03v6
				P2l03v7     =   entity.P2l03v7    ,       //      P2l03v7
				P2l03v8     =   entity.P2l03v8    ,       //      P2l03v8
				P2l03v9     =   entity.P2l03v9    ,       //      P2l03v9
				P2l03v10     =   entity.P2l03v10    ,       //      P2l03v10
				P2l03v11     =   entity.P2l03v11    ,       //      P2l03v11
				P2l04v3     =   entity.P2l04v3    ,       //      P2l04v3
				P2l04v4     =   entity.P2l04v4    ,       //      P2l04v4
				P2l04v5     =   entity.P2l04v5    ,       //      P2l04v5
				P2l04v6     =   entity.P2l04v6    ,       //      P2l04v6
				P2l04v7     =   entity.P2l04v7    ,       //      P2l04v7
				P2l04v8     =   entity.P2l04v8    ,       //      P2l04v8
				P2l04v9     =   entity.P2l04v9    ,       //      P2l04v9
				P2l04v10     =   entity.P2l04v10    ,       //      P2l04v10
				P2l04v11     =   entity.P2l04v11    ,       //      P2l04v11
				P2l05v3     =   entity.P2l05v3    ,       //      P2l05v3
				P2l05v4     =   entity.P2l05v4    ,       //      P2l05v4
				P2l05v5     =   entity.P2l05v5    ,       //      P2l05v5
				P2l05v6     =   entity.P2l05v6    ,       //      P2l05v6
				P2l05v7     =   entity.P2l05v7    ,       //      P2l05v7
				P2l05v8     =   entity.P2l05v8    ,       //      P2l05v8
				P2l05v9     =   entity.P2l05v9    ,       //      P2l05v9
				P2l05v10     =   entity.P2l05v10    ,       //      P2l05v10
				P2l05v11     =   entity.P2l05v11    ,       //      P2l05v11
				P3l06v3     =   entity.P3l06v3    ,       //      P3l06v3
				P3l06v4     =   entity.P3l06v4    ,       //      P3l06v4
				P3l06v5     =   entity.P3l06v5    ,       //      P3l06v5
				P3l06v6     =   entity.P3l06v6    ,       //      P3l06v6
				P3l06v7     =   entity.P3l06v7    ,       //      P3l06v7
				P3l06v8     =   entity.P3l06v8    ,       //      P3l06v8
				P3l06v9     =   entity.P3l06v9    ,       //      P3l06v9
				P3l07v3     =   entity.P3l07v3    ,       //      P3l07v3
				P3l07v4     =   entity.P3l07v4    ,       //      P3l07v4
				P3l07v5     =   entity.P3l07v5    ,       //      P3l07v5
				P3l07v6     =   entity.P3l07v6    ,       //      P3l07v6
				P3l07v7     =   entity.P3l07v7    ,       //      P3l07v7
				P3l07v8     =   entity.P3l07v8    ,       //      P3l07v8
				P3l07v9     =   entity.P3l07v9    ,       //      P3l07v9
				P4l12v2     =   entity.P4l12v2    ,       //      P4l12v2
				P4l12v3     =   entity.P4l12v3    ,       //      P4l12v3
				P4l12v4     =   entity.P4l12v4    ,       //      P4l12v4
				P4l12v5     =   entity.P4l12v5    ,       //      P4l12v5
				P4l12v6     =   entity.P4l12v6    ,       //      P4l12v6
				P4l12v7     =   entity.P4l12v7    ,       //      P4l12v7
				P4l12v8     =   entity.P4l12v8    ,       //      P4l12v8
				P4l12v9     =   entity.P4l12v9    ,       //      P4l12v9
				P4l12v10     =   entity.P4l12v10    ,       //      P4l12v10
				P4l12v11     =   entity.P4l12v11    ,       //      P4l12v11
				P4l12v12     =   entity.P4l12v12    ,       //      P4l12v12
				P4l12v13     =   entity.P4l12v13    ,       //      P4l12v13
				P4l12v14     =   entity.P4l12v14    ,       //      P4l12v14
				P4l12v15     =   entity.P4l12v15    ,       //      P4l12v15
				P5l13v3     =   entity.P5l13v3    ,       //      P5l13v3
				P5l13v4     =   entity.P5l13v4    ,       //      P5l13v4
				P5l13v5     =   entity.P5l13v5    ,       //      P5l13v5
				P5l13v6     =   entity.P5l13v6    ,       //      P5l13v6
				P5l13v7     =   entity.P5l13v7    ,       //      P5l13v7
				P5l13v8     =   entity.P5l13v8    ,       //      P5l13v8
				P5l13v9     =   entity.P5l13v9    ,       //      P5l13v9
				P5l13v10     =   entity.P5l13v10    ,       //      P5l13v10
				P5l13v11     =   entity.P5l13v11    ,       //      P5l13v11
				P5l13v12     =   entity.P5l13v12    ,       //      P5l13v12
				P5l13v13     =   entity.P5l13v13    ,       //      P5l13v13
				P5l13v14     =   entity.P5l13v14    ,       //      P5l13v14
				P5l13v15     =   entity.P5l13v15    ,       //      P5l13v15
				P5l14v3     =   entity.P5l14v3    ,       //      P5l14v3
				P5l14v4     =   entity.P5l14v4    ,       //      P5l14v4
				P5l14v5     =   entity.P5l14v5    ,       //      P5l14v5
				P5l14v6     =   entity.P5l14v6    ,       //      P5l14v6
				P5l14v7     =   entity.P5l14v7    ,       //      P5l14v7
				P5l14v8     =   entity.P5l14v8    ,       //      P5l14v8
				P5l14v9     =   entity.P5l14v9    ,       //      P5l14v9
				P5l14v10     =   entity.P5l14v10    ,       //      P5l14v10
				P5l14v11     =   entity.P5l14v11    ,       //      P5l14v11
				P5l14v12     =   entity.P5l14v12    ,       //      P5l14v12
				P5l14v13     =   entity.P5l14v13    ,       //      P5l14v13
				P5l14v14     =   entity.P5l14v14    ,       //      P5l14v14
				P5l14v15     =   entity.P5l14v15    ,       //      P5l14v15
				P5l15v3     =   entity.P5l15v3    ,       //      P5l15v3
				P5l15v4     =   entity.P5l15v4    ,       //      P5l15v4
				P5l15v5     =   entity.P5l15v5    ,       //      P5l15v5
				P5l15v6     =   entity.P5l15v6    ,       //      P5l15v6
				P5l15v7     =   entity.P5l15v7    ,       //      P5l15v7
				P5l15v8     =   entity.P5l15v8    ,       //      P5l15v8
				P5l15v9     =   entity.P5l15v9    ,       //      P5l15v9
				P5l15v10     =   entity.P5l15v10    ,       //      P5l15v10
				P5l15v11     =   entity.P5l15v11    ,       //      P5l15v11
				P5l15v12     =   entity.P5l15v12    ,       //      P5l15v12
				P5l15v13     =   entity.P5l15v13    ,       //      P5l15v13
				P5l15v14     =   entity.P5l15v14    ,       //      P5l15v14
				P5l15v15     =   entity.P5l15v15    ,       //      P5l15v15
				P5l16v3     =   entity.P5l16v3    ,       //      P5l16v3
				P5l16v4     =   entity.P5l16v4    ,       //      P5l16v4
				P5l16v5     =   entity.P5l16v5    ,       //      P5l16v5
				P5l16v6     =   entity.P5l16v6    ,       //      P5l16v6
				P5l16v7     =   entity.P5l16v7    ,       //      P5l16v7
				P5l16v8     =   entity.P5l16v8    ,       //      P5l16v8
				P5l16v9     =   entity.P5l16v9    ,       //      P5l16v9
				P5l16v10     =   entity.P5l16v10    ,       //      P5l16v10
				P5l16v11     =   entity.P5l16v11    ,       //      P5l16v11
				P5l16v12     =   entity.P5l16v12    ,       //      P5l16v12
				P5l16v13     =   entity.P5l16v13    ,       //      P5l16v13
				P5l16v14     =   entity.P5l16v14    ,       //      P5l16v14
				P5l16v15     =   entity.P5l16v15    ,       //      P5l16v15
				P5l17v3     =   entity.P5l17v3    ,       //      P5l17v3
				P5l17v4     =   entity.P5l17v4    ,       //      P5l17v4
				P5l17v5     =   entity.P5l17v5    ,       //      P5l17v5
				P5l17v6     =   entity.P5l17v6    ,       //      P5l17v6
				P5l17v7     =   entity.P5l17v7    ,       //      P5l17v7
				P5l17v8     =   entity.P5l17v8    ,       //      P5l17v8
				P5l17v9     =   entity.P5l17v9    ,       //      P5l17v9
				P5l17v10     =   entity.P5l17v10    ,       //      P5l17v10
				P5l17v11     =   entity.P5l17v11    ,       //      P5l17v11
				P5l17v12     =   entity.P5l17v12    ,       //      P5l17v12
				P5l17v13     =   entity.P5l17v13    ,       //      P5l17v13
				P5l17v14     =   entity.P5l17v14    ,       //      P5l17v14
				P5l17v15     =   entity.P5l17v15    ,       //      P5l17v15
				P5l18v3     =   entity.P5l18v3    ,       //      P5l18v3
				P5l18v4     =   entity.P5l18v4    ,       //      P5l18v4
				P5l18v5     =   entity.P5l18v5    ,       //      P5l18v5
				P5l18v6     =   entity.P5l18v6    ,       //      P5l18v6
				P5l18v7     =   entity.P5l18v7    ,       //      P5l18v7
				P5l18v8     =   entity.P5l18v8    ,       //      P5l18v8
				P5l18v9     =   entity.P5l18v9    ,       //      P5l18v9
				P5l18v10     =   entity.P5l18v10    ,       //      P5l18v10
				P5l18v11     =   entity.P5l18v11    ,       //      P5l18v11
				P5l18v12     =   entity.P5l18v12    ,       //      P5l18v12
				P5l18v13     =   entity.P5l18v13    ,       //      P5l18v13
				P5l18v14     =   entity.P5l18v14    ,       //      P5l18v14
				P5l18v15     =   entity.P5l18v15    ,       //      P5l18v15
				P6l19v2     =   entity.P6l19v2    ,       //      P6l19v2
				P6l19v3     =   entity.P6l19v3    ,       //      P6l19v3
				P6l19v4     =   entity.P6l19v4    ,       //      P6l19v4
				P6l19v5     =   entity.P6l19v5    ,       //      P6l19v5
				P6l19v6     =   entity.P6l19v6    ,       //      P6l19v6
				P6l19v7     =   entity.P6l19v7    ,       //      P6l19v7
				P6l19v8     =   entity.P6l19v8    ,       //      P6l19v8
				P6l19v9     =   entity.P6l19v9    ,       //      P6l19v9
				P6l19v10     =   entity.P6l19v10    ,       //      P6l19v10
				P6l19v11     =   entity.P6l19v11    ,       //      P6l19v11
				P6l19v12     =   entity.P6l19v12    ,       //      P6l19v12
				P6l19v13     =   entity.P6l19v13    ,       //      P6l19v13
				P6l19v14     =   entity.P6l19v14    ,       //      P6l19v14
				P6l19v15     =   entity.P6l19v15    ,       //      P6l19v15
				P6l19v16     =   entity.P6l19v16    ,       //      P6l19v16
				P7l19v2     =   entity.P7l19v2    ,       //      P7l19v2
				P7l19v3     =   entity.P7l19v3    ,       //      P7l19v3
				P7l19v4     =   entity.P7l19v4    ,       //      P7l19v4
				P7l19v5     =   entity.P7l19v5    ,       //      P7l19v5
				P7l19v6     =   entity.P7l19v6    ,       //      P7l19v6
				P7l19v7     =   entity.P7l19v7    ,       //      P7l19v7
				P7l19v8     =   entity.P7l19v8    ,       //      P7l19v8
				P7l19v9     =   entity.P7l19v9    ,       //      P7l19v9
				P7l19v10     =   entity.P7l19v10    ,       //      P7l19v10
				P7l19v11     =   entity.P7l19v11    ,       //      P7l19v11
				P7l19v12     =   entity.P7l19v12    ,       //      P7l19v12
				P7l19v13     =   entity.P7l19v13    ,       //      P7l19v13
				P7l19v14     =   entity.P7l19v14    ,       //      P7l19v14
				P7l19v15     =   entity.P7l19v15    ,       //      P7l19v15
				P7l19v16     =   entity.P7l19v16    ,       //      P7l19v16
				P7l19v17     =   entity.P7l19v17    ,       //      P7l19v17
				P7l19v18     =   entity.P7l19v18    ,       //      P7l19v18
				P7l19v19     =   entity.P7l19v19    ,       //      P7l19v19
				P7l19v20     =   entity.P7l19v20    ,       //      P7l19v20
				P7l19v21     =   entity.P7l19v21    ,       //      P7l19v21
				P7l19v22     =   entity.P7l19v22    ,       //      P7l19v22
				P7l19v23     =   entity.P7l19v23    ,       //      P7l19v23
				P7l19v24     =   entity.P7l19v24    ,       //      P7l19v24
				P7l19v25     =   entity.P7l19v25    ,       //      P7l19v25
				P7l19v26     =   entity.P7l19v26    ,       //      P7l19v26
				P7l19v27     =   entity.P7l19v27    ,       //      P7l19v27
				P7l19v28     =   entity.P7l19v28    ,       //      P7l19v28
				P7l19v29     =   entity.P7l19v29    ,       //      P7l19v29
				P7l19v30     =   entity.P7l19v30    ,       //      P7l19v30
                };
        }

        /// <summary>
        /// The reverse conversion builds a new StatSixNk2021 from a DTO with the same one-to-one
        /// copy, so a round trip entity to DTO to entity yields a separate object with equal
        /// values. The result is a fresh instance, not the object the DTO was first made from. Any
        /// state that object held beyond these properties is not carried over.
        /// </summary>
        public static implicit operator StatSixNk2021(StatSixNk2021AutoDTO entity)
        {
            // The parameter is a StatSixNk2021AutoDTO, and this class declares no equality
            // operator, so the test is a plain reference check. A null DTO gives a null
            // StatSixNk2021.
            if (entity == null)
                return null;
            else
                return new StatSixNk2021()
                {        
				Id     =   entity.Id    ,       //      ID
				DateValue     =   entity.DateValue    ,       //      DateValue
				UnitId     =   entity.UnitId    ,       //      UnitId
				P1l01v2     =   entity.P1l01v2    ,       //      P1l01v2
				P1l01v3     =   entity.P1l01v3    ,       //      P1l01v3
				P1l01v4     =   entity.P1l01v4    ,       //      P1l01v4
				P1l01v5     =   entity.P1l01v5    ,       //      P1l01v5
				P1l01v6     =   entity.P1l01v6    ,       //      P1l01v6
				P1l01v7     =   entity.P1l01v7    ,       //      P1l01v7
				P1l01v8     =   entity.P1l01v8    ,       //      P1l01v8
				P1l01v9     =   entity.P1l01v9    ,       //      P1l01v9
				P1l01v10     =   entity.P1l01v10    ,       //      P1l01v10
				P1l01v11     =   entity.P1l01v11    ,       //      P1l01v11
				P1l01v12     =   entity.P1l01v12    ,       //      P1l01v12
				P1l01v13     =   entity.P1l01v13    ,       //      P1l01v13
				P1l01v14     =   entity.P1l01v14    ,       //      P1l01v14
				P1l01v15     =   entity.P1l01v15    ,       //      P1l01v15
				P1l01v16     =   entity.P1l01v16    ,       //      P1l01v16
				P1l01v17     =   entity.P1l01v17    ,       //      P1l01v17
				P1l01v18     =   entity.P1l01v18    ,       //      P1l01v18
				P1l01v19     =   entity.P1l01v19    ,       //      P1l01v19
				P1l01v20     =   entity.P1l01v20    ,       //      P1l01v20
				P1l01v21     =   entity.P1l01v21    ,       //      P1l01v21
				P1l01v22     =   entity.P1l01v22    ,       //      P1l01v22
				P1l01v23     =   entity.P1l01v23    ,       //      P1l01v23
				P1l01v24     =   entity.P1l01v24    ,       //      P1l01v24
				P1l01v25     =   entity.P1l01v25    ,       //      P1l01v25
				P1l01v26     =   entity.P1l01v26    ,       //      P1l01v26
				P1l01v27     =   entity.P1l01v27    ,       //      P1l01v27
				P2l02v3     =   entity.P2l02v3    ,       //      P2l02v3
				P2l02v4     =   entity.P2l02v4    ,       //      P2l02v4
				P2l02v5     =   entity.P2l02v5    ,       //      P2l02v5
				P2l02v6     =   entity.P2l02v6    ,       //      P2l02v6
				P2l02v7     =   entity.P2l02v7    ,       //      P2l02v7
				P2l02v8     =   entity.P2l02v8    ,       //      P2l02v8
				P2l02v9     =   entity.P2l02v9    ,       //      P2l02v9
				P2l02v10     =   entity.P2l02v10    ,       //      P2l02v10
				P2l02v11     =   entity.P2l02v11    ,       //      P2l02v11
				P2l03v3     =   entity.P2l03v3    ,       //      P2l03v3
				P2l03v4     =   entity.P2l03v4    ,       //      P2l03v4
				P2l03v5     =   entity.P2l03v5    ,       //      P2l03v5
				P2l03v6     =   entity.P2l03v6    ,       //      P2l03v6
				P2l03v7     =   entity.P2l03v7    ,       //      P2l03v7
				P2l03v8     =   entity.P2l03v8    ,       //      P2l03v8
				P2l03v9     =   entity.P2l03v9    ,       //      P2l03v9
				P2l03v10     =   entity.P2l03v10    ,       //      P2l03v10
				P2l03v11     =   entity.P2l03v11    ,       //      P2l03v11
				P2l04v3     =   entity.P2l04v3    ,       //      P2l04v3
				P2l04v4     =   entity.P2l04v4    ,       //      P2l04v4
				P2l04v5     =   entity.P2l04v5    ,       //      P2l04v5
				P2l04v6     =   entity.P2l04v6    ,       //      P2l04v6
				P2l04v7     =   entity.P2l04v7    ,       //      P2l04v7
				P2l04v8     =   entity.P2l04v8    ,       //      P2l04v8
				P2l04v9     =   entity.P2l04v9    ,       //      P2l04v9
				P2l04v10     =   entity.P2l04v10    ,       //      P2l04v10
				P2l04v11     =   entity.P2l04v11    ,       //      P2l04v11
				P2l05v3     =   entity.P2l05v3    ,       //      P2l05v3
				P2l05v4     =   entity.P2l05v4    ,       //      P2l05v4
				P2l05v5     =   entity.P2l05v5    ,       //      P2l05v5
				P2l05v6     =   entity.P2l05v6    ,       //      P2l05v6
				P2l05v7     =   entity.P2l05v7    ,       //      P2l05v7
				P2l05v8     =   entity.P2l05v8    ,       //      P2l05v8
				P2l05v9     =   entity.P2l05v9    ,       //      P2l05v9
				P2l05v10     =   entity.P2l05v10    ,       //      P2l05v10
				P2l05v11     =   entity.P2l05v11    ,       //      P2l05v11
				P3l06v3     =   entity.P3l06v3    ,       //      P3l06v3
				P3l06v4     =   entity.P3l06v4    ,       //      P3l06v4
				P3l06v5     =   entity.P3l06v5    ,       //      P3l06v5
				P3l06v6     =   entity.P3l06v6    ,       //      P3l06v6
				P3l06v7     =   entity.P3l06v7    ,       //      P3l06v7
				P3l06v8     =   entity.P3l06v8    ,       //      P3l06v8
				P3l06v9     =   entity.P3l06v9    ,       //      P3l06v9
				P3l07v3     =   entity.P3l07v3    ,       //      P3l07v3
				P3l07v4     =   entity.P3l07v4    ,       //      P3l07v4
				P3l07v5     =   entity.P3l07v5    ,       //      P3l07v5
				P3l07v6     =   entity.P3l07v6    ,       //      P3l07v6
				P3l07v7     =   entity.P3l07v7    ,       //      P3l07v7
				P3l07v8     =   entity.P3l07v8    ,       //      P3l07v8
				P3l07v9     =   entity.P3l07v9    ,       //      P3l07v9
				P4l12v2     =   entity.P4l12v2    ,       //      P4l12v2
				P4l12v3     =   entity.P4l12v3    ,       //      P4l12v3
				P4l12v4     =   entity.P4l12v4    ,       //      P4l12v4
				P4l12v5     =   entity.P4l12v5    ,       //      P4l12v5
				P4l12v6     =   entity.P4l12v6    ,       //      P4l12v6
				P4l12v7     =   entity.P4l12v7    ,       //      P4l12v7
				P4l12v8     =   entity.P4l12v8    ,       //      P4l12v8
				P4l12v9     =   entity.P4l12v9    ,       //      P4l12v9
				P4l12v10     =   entity.P4l12v10    ,       //      P4l12v10
				P4l12v11     =   entity.P4l12v11    ,       //      P4l12v11
				P4l12v12     =   entity.P4l12v12    ,       //      P4l12v12
				P4l12v13     =   entity.P4l12v13    ,       //      P4l12v13
				P4l12v14     =   entity.P4l12v14    ,       //      P4l12v14
				P4l12v15     =   entity.P4l12v15    ,       //      P4l12v15
				P5l13v3     =   entity.P5l13v3    ,       //      P5l13v3
				P5l13v4     =   entity.P5l13v4    ,       //      P5l13v4
				P5l13v5     =   entity.P5l13v5    ,       //      P5l13v5
				P5l13v6     =   entity.P5l13v6    ,       //      P5l13v6
				P5l13v7     =   entity.P5l13v7    ,       //      P5l13v7
				P5l13v8     =   entity.P5l13v8    ,       //      P5l13v8
				P5l13v9     =   entity.P5l13v9    ,       //      P5l13v9
				P5l13v10     =   entity.P5l13v10    ,       //      P5l13v10
				P5l13v11     =   entity.P5l13v11    ,       //      P5l13v11
				P5l13v12     =   entity.P5l13v12    ,       //      P5l13v12
				P5l13v13     =   entity.P5l13v13    ,       //      P5l13v13
				P5l13v14     =   entity.P5l13v14    ,       //      P5l13v14
				P5l13v15     =   entity.P5l13v15    ,       //      P5l13v15
				P5l14v3     =   entity.P5l14v3    ,       //      P5l14v3
				P5l14v4     =   entity.P5l14v4    ,       //      P5l14v4
				P5l14v5     =   entity.P5l14v5    ,       //      P5l14v5
				P5l14v6     =   entity.P5l14v6    ,       //      P5l14v6
				P5l14v7     =   entity.P5l14v7    ,       //      P5l14v7
				P5l14v8     =   entity.P5l14v8    ,       //      P5l14v8
				P5l14v9     =   entity.P5l14v9    ,       //      P5l14v9
				P5l14v10     =   entity.P5l14v10    ,       //      P5l14v10
				P5l14v11     =   entity.P5l14v11    ,       //      P5l14v11
				P5l14v12     =   entity.P5l14v12    ,       //      P5l14v12
				P5l14v13     =   entity.P5l14v13    ,       //      P5l14v13
				P5l14v14     =   entity.P5l14v14    ,       //      P5l14v14
				P5l14v15     =   entity.P5l14v15    ,       //      P5l14v15
				P5l15v3     =   entity.P5l15v3    ,       //      P5l15v3
				P5l15v4     =   entity.P5l15v4    ,       //      P5l15v4
				P5l15v5     =   entity.P5l15v5    ,       //      P5l15v5
				P5l15v6     =   entity.P5l15v6    ,       //      P5l15v6
				P5l15v7     =   entity.P5l15v7    ,       //      P5l15v7
				P5l15v8     =   entity.P5l15v8    ,       //      P5l15v8
				P5l15v9     =   entity.P5l15v9    ,       //      P5l15v9
				P5l15v10     =   entity.P5l15v10    ,       //      P5l15v10
				P5l15v11     =   entity.P5l15v11    ,       //      P5l15v11
				P5l15v12     =   entity.P5l15v12    ,       //      P5l15v12
				P5l15v13     =   entity.P5l15v13    ,       //      P5l15v13
				P5l15v14     =   entity.P5l15v14    ,       //      P5l15v14
				P5l15v15     =   entity.P5l15v15    ,       //      P5l15v15
				P5l16v3     =   entity.P5l16v3    ,       //      P5l16v3
				P5l16v4     =   entity.P5l16v4    ,       //      P5l16v4
				P5l16v5     =   entity.P5l16v5    ,       //      P5l16v5
				P5l16v6     =   entity.P5l16v6    ,       //      P5l16v6
				P5l16v7     =   entity.P5l16v7    ,       //      P5l16v7
				P5l16v8     =   entity.P5l16v8    ,       //      P5l16v8
				P5l16v9     =   entity.P5l16v9    ,       //      P5l16v9
				P5l16v10     =   entity.P5l16v10    ,       //      P5l16v10
				P5l16v11     =   entity.P5l16v11    ,       //      P5l16v11
				P5l16v12     =   entity.P5l16v12    ,       //      P5l16v12
				P5l16v13     =   entity.P5l16v13    ,       //      P5l16v13
				P5l16v14     =   entity.P5l16v14    ,       //      P5l16v14
				P5l16v15     =   entity.P5l16v15    ,       //      P5l16v15
				P5l17v3     =   entity.P5l17v3    ,       //      P5l17v3
				P5l17v4     =   entity.P5l17v4    ,       //      P5l17v4
				P5l17v5     =   entity.P5l17v5    ,       //      P5l17v5
				P5l17v6     =   entity.P5l17v6    ,       //      P5l17v6
				P5l17v7     =   entity.P5l17v7    ,       //      P5l17v7
				P5l17v8     =   entity.P5l17v8    ,       //      P5l17v8
				P5l17v9     =   entity.P5l17v9    ,       //      P5l17v9
				P5l17v10     =   entity.P5l17v10    ,       //      P5l17v10
				P5l17v11     =   entity.P5l17v11    ,       //      P5l17v11
				P5l17v12     =   entity.P5l17v12    ,       //      P5l17v12
				P5l17v13     =   entity.P5l17v13    ,       //      P5l17v13
				P5l17v14     =   entity.P5l17v14    ,       //      P5l17v14
				P5l17v15     =   entity.P5l17v15    ,       //      P5l17v15
				P5l18v3     =   entity.P5l18v3    ,       //      P5l18v3
				P5l18v4     =   entity.P5l18v4    ,       //      P5l18v4
				P5l18v5     =   entity.P5l18v5    ,       //      P5l18v5
				P5l18v6     =   entity.P5l18v6    ,       //      P5l18v6
				P5l18v7     =   entity.P5l18v7    ,       //      P5l18v7
				P5l18v8     =   entity.P5l18v8    ,       //      P5l18v8
				P5l18v9     =   entity.P5l18v9    ,       //      P5l18v9
				P5l18v10     =   entity.P5l18v10    ,       //      P5l18v10
				P5l18v11     =   entity.P5l18v11    ,       //      P5l18v11
				P5l18v12     =   entity.P5l18v12    ,       //      P5l18v12
				P5l18v13     =   entity.P5l18v13    ,       //      P5l18v13
				P5l18v14     =   entity.P5l18v14    ,       //      P5l18v14
				P5l18v15     =   entity.P5l18v15    ,       //      P5l18v15
				P6l19v2     =   entity.P6l19v2    ,       //      P6l19v2
				P6l19v3     =   entity.P6l19v3    ,       //      P6l19v3
				P6l19v4     =   entity.P6l19v4    ,       //      P6l19v4
				P6l19v5     =   entity.P6l19v5    ,       //      P6l19v5
				P6l19v6     =   entity.P6l19v6    ,       //      P6l19v6
				P6l19v7     =   entity.P6l19v7    ,       //      P6l19v7
				P6l19v8     =   entity.P6l19v8    ,       //      P6l19v8
				P6l19v9     =   entity.P6l19v9    ,       //      P6l19v9
				P6l19v10     =   entity.P6l19v10    ,       //      P6l19v10
				P6l19v11     =   entity.P6l19v11    ,       //      P6l19v11
				P6l19v12     =   entity.P6l19v12    ,       //      P6l19v12
				P6l19v13     =   entity.P6l19v13    ,       //      P6l19v13
				P6l19v14     =   entity.P6l19v14    ,       //      P6l19v14
				P6l19v15     =   entity.P6l19v15    ,       //      P6l19v15
				P6l19v16     =   entity.P6l19v16    ,       //      P6l19v16
				P7l19v2     =   entity.P7l19v2    ,       //      P7l19v2
				P7l19v3     =   entity.P7l19v3    ,       //      P7l19v3
				P7l19v4     =   entity.P7l19v4    ,       //      P7l19v4
				P7l19v5     =   entity.P7l19v5    ,       //      P7l19v5
				P7l19v6     =   entity.P7l19v6    ,       //      P7l19v6
				P7l19v7     =   entity.P7l19v7    ,       //      P7l19v7
				P7l19v8     =   entity.P7l19v8    ,       //      P7l19v8
				P7l19v9     =   entity.P7l19v9    ,       //      P7l19v9
				P7l19v10     =   entity.P7l19v10    ,       //      P7l19v10
				P7l19v11     =   entity.P7l19v11    ,       //      P7l19v11
				P7l19v12     =   entity.P7l19v12    ,       //      P7l19v12
				P7l19v13     =   entity.P7l19v13    ,       //      P7l19v13
				P7l19v14     =   entity.P7l19v14    ,       //      P7l19v14
				P7l19v15     =   entity.P7l19v15    ,       //      P7l19v15
				P7l19v16     =   entity.P7l19v16    ,       //      P7l19v16
				P7l19v17     =   entity.P7l19v17    ,       //      P7l19v17
				P7l19v18     =   entity.P7l19v18    ,       //      P7l19v18
				P7l19v19     =   entity.P7l19v19    ,       //      P7l19v19
				P7l19v20     =   entity.P7l19v20    ,       //      P7l19v20
				P7l19v21     =   entity.P7l19v21    ,       //      P7l19v21
				P7l19v22     =   entity.P7l19v22    ,       //      P7l19v22
				P7l19v23     =   entity.P7l19v23    ,       //      P7l19v23
				P7l19v24     =   entity.P7l19v24    ,       //      P7l19v24
				P7l19v25     =   entity.P7l19v25    ,       //      P7l19v25
				P7l19v26     =   entity.P7l19v26    ,       //      P7l19v26
				P7l19v27     =   entity.P7l19v27    ,       //      P7l19v27
				P7l19v28     =   entity.P7l19v28    ,       //      P7l19v28
				P7l19v29     =   entity.P7l19v29    ,       //      P7l19v29
				P7l19v30     =   entity.P7l19v30    ,       //      P7l19v30
                };
        }

    }

   
}
