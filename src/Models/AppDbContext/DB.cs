/*
 * Declares plain data holders for rows of counts, dates, flags and text that the rest of the
 * program reads after other code fills them in. Each type is a public partial class made only of
 * auto-implemented properties with public getters and setters, so none of them computes, validates
 * or copies anything itself, and they share no state. Data goes in through the setters and comes
 * out through the getters in any order, and a property that is never set keeps its type's default.
 * Because the classes are partial, more members can be declared for the same type elsewhere in the
 * namespace without changing these declarations.
 */
using System;

namespace Service.Models.AppDbContext
{

    public partial class WebDiaryInputRegisterGet_Result
    {
        /// <summary>
        /// Count and CountPlan are Nullable&lt;int&gt;, so a row can record that a figure is
        /// absent. Reading .Value on an absent figure throws InvalidOperationException, while
        /// GetValueOrDefault() returns 0. IsActualNew is a plain bool and stays false unless it is
        /// set.
        /// </summary>
        public Nullable<int> Count { get; set; }
        public bool IsActualNew { get; set; }
        public Nullable<int> CountPlan { get; set; }
    }

    public partial class WebDiaryInputVisitGet_Result
    {
        /// <summary>
        /// Count and CountPlan are nullable as in the register row above, but PlaceID is a plain
        /// int. An unset PlaceID reads as 0, so 0 cannot be told apart from a missing key.
        /// </summary>
        public Nullable<int> Count { get; set; }
        public int PlaceID { get; set; }
        public Nullable<int> CountPlan { get; set; }
    }

    public partial class WebDiarySummary6NK2019Get_Result
    {
        /// <summary>
        /// The properties keep their names as given, in groups that share a prefix such as P4L12 or
        /// P5L13 and differ by a trailing number. Every member is a plain int except P4L12V8, which
        /// is Nullable&lt;int&gt;. Code that treats all members alike must handle that one
        /// separately, for example by calling GetValueOrDefault() before adding it to a total.
        /// </summary>
        public int P4L12V2 { get; set; }
        public int P4L12V3 { get; set; }
        public int P4L12V4 { get; set; }
        public int P4L12V5 { get; set; }
        public int P4L12V6 { get; set; }
        public int P4L12V7 { get; set; }
        public Nullable<int> P4L12V8 { get; set; }
        public int P4L12V9 { get; set; }
        public int P4L12V10 { get; set; }
        public int P4L12V11 { get; set; }
        /// <summary>
        /// The P5L13 through P5L17 groups each run from V3 to V12, ten members per group. A
        /// consumer that lays them out as a grid therefore gets five rows of ten columns with no
        /// gaps, while the P4L12 group above runs from V2 to V11.
        /// </summary>
        public int P5L13V3 { get; set; }
        public int P5L13V4 { get; set; }
        public int P5L13V5 { get; set; }
        public int P5L13V6 { get; set; }
        public int P5L13V7 { get; set; }
        public int P5L13V8 { get; set; }
        public int P5L13V9 { get; set; }
        public int P5L13V10 { get; set; }
        public int P5L13V11 { get; set; }
        public int P5L13V12 { get; set; }
        public int P5L14V3 { get; set; }
        public int P5L14V4 { get; set; }
        public int P5L14V5 { get; set; }
        public int P5L14V6 { get; set; }
        public int P5L14V7 { get; set; }
        public int P5L14V8 { get; set; }
        public int P5L14V9 { get; set; }
        public int P5L14V10 { get; set; }
        public int P5L14V11 { get; set; }
        public int P5L14V12 { get; set; }
        public int P5L15V3 { get; set; }
        public int P5L15V4 { get; set; }
        public int P5L15V5 { get; set; }
        public int P5L15V6 { get; set; }
        public int P5L15V7 { get; set; }
        public int P5L15V8 { get; set; }
        public int P5L15V9 { get; set; }
        public int P5L15V10 { get; set; }
        public int P5L15V11 { get; set; }
        public int P5L15V12 { get; set; }
        public int P5L16V3 { get; set; }
        public int P5L16V4 { get; set; }
        public int P5L16V5 { get; set; }
        public int P5L16V6 { get; set; }
        public int P5L16V7 { get; set; }
        public int P5L16V8 { get; set; }
        public int P5L16V9 { get; set; }
        public int P5L16V10 { get; set; }
        public int P5L16V11 { get; set; }
        public int P5L16V12 { get; set; }
        public int P5L17V3 { get; set; }
        public int P5L17V4 { get; set; }
        public int P5L17V5 { get; set; }
        public int P5L17V6 { get; set; }
        public int P5L17V7 { get; set; }
        public int P5L17V8 { get; set; }
        public int P5L17V9 { get; set; }
        public int P5L17V10 { get; set; }
        public int P5L17V11 { get; set; }
        public int P5L17V12 { get; set; }
    }

    public partial class WebDiarySummary6NKExtendGet2021_Result
    {
        /// <summary>
        /// The P3 flags are Nullable&lt;bool&gt; and have three states: true, false and not given.
        /// A bool? cannot be used directly as an if condition, so tests need == true or
        /// GetValueOrDefault().
        /// </summary>
        public Nullable<bool> P3L8 { get; set; }
        public Nullable<bool> P3L9 { get; set; }
        public Nullable<bool> P3L10 { get; set; }
        public Nullable<bool> P3L11 { get; set; }
        /// <summary>
        /// The P7 text members are strings and can be null as well as empty, so formatting code has
        /// to handle both. P7Date is a nullable DateTime that stays null unless set, whereas a
        /// plain DateTime would fall back to DateTime.MinValue.
        /// </summary>
        public string P7FIO { get; set; }
        public string P7Phone { get; set; }
        public string P7Email { get; set; }
        public Nullable<System.DateTime> P7Date { get; set; }
    }

    public partial class WebDiarySummary6NKGet_Result
    {
        /// <summary>
        /// This row uses the same naming pattern as the P4L12 row, with different ranges. The P4L11
        /// group runs V2 to V14, and the P5L12 through P5L16 groups each run V3 to V15, so every
        /// group has thirteen members.
        /// </summary>
        public int P4L11V2 { get; set; }
        public int P4L11V3 { get; set; }
        public int P4L11V4 { get; set; }
        public int P4L11V5 { get; set; }
        public int P4L11V6 { get; set; }
        /// <summary>
        /// P4L11V7 and P4L11V8 are the only Nullable&lt;int&gt; members of this type. Every other
        /// member reads 0 when unset, so only these two can tell a missing figure apart from zero.
        /// </summary>
        public Nullable<int> P4L11V7 { get; set; }
        public Nullable<int> P4L11V8 { get; set; }
        public int P4L11V9 { get; set; }
        public int P4L11V10 { get; set; }
        public int P4L11V11 { get; set; }
        public int P4L11V12 { get; set; }
        public int P4L11V13 { get; set; }
        public int P4L11V14 { get; set; }
        public int P5L12V3 { get; set; }
        public int P5L12V4 { get; set; }
        public int P5L12V5 { get; set; }
        public int P5L12V6 { get; set; }
        public int P5L12V7 { get; set; }
        public int P5L12V8 { get; set; }
        public int P5L12V9 { get; set; }
        public int P5L12V10 { get; set; }
        public int P5L12V11 { get; set; }
        public int P5L12V12 { get; set; }
        public int P5L12V13 { get; set; }
        public int P5L12V14 { get; set; }
        public int P5L12V15 { get; set; }
        public int P5L13V3 { get; set; }
        public int P5L13V4 { get; set; }
        public int P5L13V5 { get; set; }
        public int P5L13V6 { get; set; }
        public int P5L13V7 { get; set; }
        public int P5L13V8 { get; set; }
        public int P5L13V9 { get; set; }
        public int P5L13V10 { get; set; }
        public int P5L13V11 { get; set; }
        public int P5L13V12 { get; set; }
        public int P5L13V13 { get; set; }
        public int P5L13V14 { get; set; }
        public int P5L13V15 { get; set; }
        public int P5L14V3 { get; set; }
        public int P5L14V4 { get; set; }
        public int P5L14V5 { get; set; }
        public int P5L14V6 { get; set; }
        public int P5L14V7 { get; set; }
        public int P5L14V8 { get; set; }
        public int P5L14V9 { get; set; }
        public int P5L14V10 { get; set; }
        public int P5L14V11 { get; set; }
        public int P5L14V12 { get; set; }
        public int P5L14V13 { get; set; }
        public int P5L14V14 { get; set; }
        public int P5L14V15 { get; set; }
        public int P5L15V3 { get; set; }
        public int P5L15V4 { get; set; }
        public int P5L15V5 { get; set; }
        public int P5L15V6 { get; set; }
        public int P5L15V7 { get; set; }
        public int P5L15V8 { get; set; }
        public int P5L15V9 { get; set; }
        public int P5L15V10 { get; set; }
        public int P5L15V11 { get; set; }
        public int P5L15V12 { get; set; }
        public int P5L15V13 { get; set; }
        public int P5L15V14 { get; set; }
        public int P5L15V15 { get; set; }
        public int P5L16V3 { get; set; }
        public int P5L16V4 { get; set; }
        public int P5L16V5 { get; set; }
        public int P5L16V6 { get; set; }
        public int P5L16V7 { get; set; }
        public int P5L16V8 { get; set; }
        public int P5L16V9 { get; set; }
        public int P5L16V10 { get; set; }
        public int P5L16V11 { get; set; }
        public int P5L16V12 { get; set; }
        public int P5L16V13 { get; set; }
        public int P5L16V14 { get; set; }
        public int P5L16V15 { get; set; }
    }

    public partial class WebDiarySummary6NKGet2021_Result
    {
        /// <summary>
        /// This type has the most members of any in the file, all plain ints. P1L01 runs V2 to V27.
        /// The P2 groups L02 to L05 run V3 to V11, and the P3 groups L06 and L07 run V3 to V9.
        /// P6L19 runs V2 to V16 and P7L19 runs V2 to V30.
        /// </summary>
        public int P1L01V2 { get; set; }
        public int P1L01V3 { get; set; }
        public int P1L01V4 { get; set; }
        public int P1L01V5 { get; set; }
        public int P1L01V6 { get; set; }
        public int P1L01V7 { get; set; }
        public int P1L01V8 { get; set; }
        public int P1L01V9 { get; set; }
        public int P1L01V10 { get; set; }
        public int P1L01V11 { get; set; }
        public int P1L01V12 { get; set; }
        public int P1L01V13 { get; set; }
        public int P1L01V14 { get; set; }
        public int P1L01V15 { get; set; }
        public int P1L01V16 { get; set; }
        public int P1L01V17 { get; set; }
        public int P1L01V18 { get; set; }
        public int P1L01V19 { get; set; }
        public int P1L01V20 { get; set; }
        public int P1L01V21 { get; set; }
        public int P1L01V22 { get; set; }
        public int P1L01V23 { get; set; }
        public int P1L01V24 { get; set; }
        public int P1L01V25 { get; set; }
        public int P1L01V26 { get; set; }
        public int P1L01V27 { get; set; }
        public int P2L02V3 { get; set; }
        public int P2L02V4 { get; set; }
        public int P2L02V5 { get; set; }
        public int P2L02V6 { get; set; }
        public int P2L02V7 { get; set; }
        public int P2L02V8 { get; set; }
        public int P2L02V9 { get; set; }
        public int P2L02V10 { get; set; }
        public int P2L02V11 { get; set; }
        public int P2L03V3 { get; set; }
        public int P2L03V4 { get; set; }
        public int P2L03V5 { get; set; }
        public int P2L03V6 { get; set; }
        public int P2L03V7 { get; set; }
        public int P2L03V8 { get; set; }
        public int P2L03V9 { get; set; }
        public int P2L03V10 { get; set; }
        public int P2L03V11 { get; set; }
        public int P2L04V3 { get; set; }
        public int P2L04V4 { get; set; }
        public int P2L04V5 { get; set; }
        public int P2L04V6 { get; set; }
        public int P2L04V7 { get; set; }
        public int P2L04V8 { get; set; }
        public int P2L04V9 { get; set; }
        public int P2L04V10 { get; set; }
        public int P2L04V11 { get; set; }
        public int P2L05V3 { get; set; }
        public int P2L05V4 { get; set; }
        public int P2L05V5 { get; set; }
        public int P2L05V6 { get; set; }
        public int P2L05V7 { get; set; }
        public int P2L05V8 { get; set; }
        public int P2L05V9 { get; set; }
        public int P2L05V10 { get; set; }
        public int P2L05V11 { get; set; }
        public int P3L06V3 { get; set; }
        public int P3L06V4 { get; set; }
        public int P3L06V5 { get; set; }
        public int P3L06V6 { get; set; }
        public int P3L06V7 { get; set; }
        public int P3L06V8 { get; set; }
        public int P3L06V9 { get; set; }
        public int P3L07V3 { get; set; }
        public int P3L07V4 { get; set; }
        public int P3L07V5 { get; set; }
        public int P3L07V6 { get; set; }
        public int P3L07V7 { get; set; }
        public int P3L07V8 { get; set; }
        public int P3L07V9 { get; set; }
        /// <summary>
        /// Two groups end in L19 but start with different prefixes, and their ranges differ: V2 to
        /// V16 against V2 to V30. They are separate properties, so a loop over a shared index can
        /// treat them alike only up to V16.
        /// </summary>
        public int P6L19V2 { get; set; }
        public int P6L19V3 { get; set; }
        public int P6L19V4 { get; set; }
        public int P6L19V5 { get; set; }
        public int P6L19V6 { get; set; }
        public int P6L19V7 { get; set; }
        public int P6L19V8 { get; set; }
        public int P6L19V9 { get; set; }
        public int P6L19V10 { get; set; }
        public int P6L19V11 { get; set; }
        public int P6L19V12 { get; set; }
        public int P6L19V13 { get; set; }
        public int P6L19V14 { get; set; }
        public int P6L19V15 { get; set; }
        public int P6L19V16 { get; set; }
        public int P7L19V2 { get; set; }
        public int P7L19V3 { get; set; }
        public int P7L19V4 { get; set; }
        public int P7L19V5 { get; set; }
        public int P7L19V6 { get; set; }
        public int P7L19V7 { get; set; }
        public int P7L19V8 { get; set; }
        public int P7L19V9 { get; set; }
        public int P7L19V10 { get; set; }
        public int P7L19V11 { get; set; }
        public int P7L19V12 { get; set; }
        public int P7L19V13 { get; set; }
        public int P7L19V14 { get; set; }
        public int P7L19V15 { get; set; }
        public int P7L19V16 { get; set; }
        public int P7L19V17 { get; set; }
        public int P7L19V18 { get; set; }
        public int P7L19V19 { get; set; }
        public int P7L19V20 { get; set; }
        public int P7L19V21 { get; set; }
        public int P7L19V22 { get; set; }
        public int P7L19V23 { get; set; }
        public int P7L19V24 { get; set; }
        public int P7L19V25 { get; set; }
        public int P7L19V26 { get; set; }
        public int P7L19V27 { get; set; }
        public int P7L19V28 { get; set; }
        public int P7L19V29 { get; set; }
        public int P7L19V30 { get; set; }
        /// <summary>
        /// From here the P4L12 and P5L13 to P5L18 members are declared out of numeric order and
        /// split into two runs; P4L12V11 and P4L12V14, for example, come before P4L12V2. Reading a
        /// property by name does not depend on declaration order. Code that lists properties
        /// through reflection should sort by name instead of relying on the order shown here.
        /// </summary>
        public int P4L12V11 { get; set; }
        public int P4L12V14 { get; set; }
        public int P5L13V9 { get; set; }
        public int P5L14V8 { get; set; }
        public int P5L14V9 { get; set; }
        public int P5L14V10 { get; set; }
        public int P5L15V8 { get; set; }
        public int P5L15V9 { get; set; }
        public int P5L15V10 { get; set; }
        public int P5L16V5 { get; set; }
        public int P5L16V7 { get; set; }
        public int P5L17V3 { get; set; }
        public int P5L17V4 { get; set; }
        public int P5L17V5 { get; set; }
        public int P5L17V7 { get; set; }
        public int P5L17V12 { get; set; }
        /// <summary>
        /// P4L12V8 is a plain int in this type but Nullable&lt;int&gt; in the P4L12 row near the
        /// top of the file. Code shared between the two types must handle both int and int?.
        /// Together with V11 and V14 declared earlier, the group here covers V2 to V15.
        /// </summary>
        public int P4L12V2 { get; set; }
        public int P4L12V3 { get; set; }
        public int P4L12V4 { get; set; }
        public int P4L12V5 { get; set; }
        public int P4L12V6 { get; set; }
        public int P4L12V7 { get; set; }
        public int P4L12V8 { get; set; }
        public int P4L12V9 { get; set; }
        public int P4L12V10 { get; set; }
        public int P4L12V12 { get; set; }
        public int P4L12V13 { get; set; }
        public int P4L12V15 { get; set; }
        /// <summary>
        /// The P5L13 to P5L16 groups are split the same way. For example, P5L13 has V9 in the
        /// earlier run and V3 to V8 plus V10 to V13 and V15 here, and neither run declares a
        /// P5L13V14.
        /// </summary>
        public int P5L13V3 { get; set; }
        public int P5L13V4 { get; set; }
        public int P5L13V5 { get; set; }
        public int P5L13V6 { get; set; }
        public int P5L13V7 { get; set; }
        public int P5L13V8 { get; set; }
        public int P5L13V10 { get; set; }
        public int P5L13V11 { get; set; }
        public int P5L13V12 { get; set; }
        public int P5L13V13 { get; set; }
        public int P5L13V15 { get; set; }
        public int P5L14V3 { get; set; }
        public int P5L14V4 { get; set; }
        public int P5L14V5 { get; set; }
        public int P5L14V6 { get; set; }
        public int P5L14V7 { get; set; }
        public int P5L14V11 { get; set; }
        public int P5L14V12 { get; set; }
        public int P5L14V13 { get; set; }
        public int P5L14V15 { get; set; }
        public int P5L15V3 { get; set; }
        public int P5L15V4 { get; set; }
        public int P5L15V5 { get; set; }
        public int P5L15V6 { get; set; }
        public int P5L15V7 { get; set; }
        public int P5L15V11 { get; set; }
        public int P5L15V12 { get; set; }
        public int P5L15V13 { get; set; }
        public int P5L15V15 { get; set; }
        public int P5L16V3 { get; set; }
        public int P5L16V4 { get; set; }
        public int P5L16V11 { get; set; }
        public int P5L16V12 { get; set; }
        public int P5L16V14 { get; set; }
        public int P5L16V15 { get; set; }
        public int P5L17V11 { get; set; }
        /// <summary>
        /// The P5L18 group appears only in this type and covers V3 to V15 except V7.
        /// </summary>
        public int P5L18V3 { get; set; }
        public int P5L18V4 { get; set; }
        public int P5L18V5 { get; set; }
        public int P5L18V6 { get; set; }
        public int P5L18V8 { get; set; }
        public int P5L18V9 { get; set; }
        public int P5L18V10 { get; set; }
        public int P5L18V11 { get; set; }
        public int P5L18V12 { get; set; }
        public int P5L18V13 { get; set; }
        public int P5L18V14 { get; set; }
        public int P5L18V15 { get; set; }
    }

    public partial class WebDiarySummaryPart1236AgesGet_Result
    {
        /// <summary>
        /// DayOfMonth is Nullable&lt;int&gt;, so a row can carry no day, and grouping rows by
        /// DayOfMonth puts those rows under a null key of their own. AgeMin, AgeMax and Count are
        /// plain ints that read 0 when unset. An untouched row therefore looks like a range from 0
        /// to 0 with a count of 0.
        /// </summary>
        public Nullable<int> DayOfMonth { get; set; }
        public string ColumnName { get; set; }
        public string RangeName { get; set; }
        public string RangeNameSummary { get; set; }
        public int AgeMin { get; set; }
        public int AgeMax { get; set; }
        public int Count { get; set; }
    }

    public partial class WebDiarySummaryPart2LanuagesGet_Result
    {
        /// <summary>
        /// This type has the same members as the types row below, and its DayOfMonth is
        /// non-nullable, unlike in the Part1236 row. The two are separate types, so a method
        /// declared for one does not accept the other.
        /// </summary>
        public int DayOfMonth { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public partial class WebDiarySummaryPart2TypesGet_Result
    {
        /// <summary>
        /// The member list is identical to the languages row above, yet a List of one type cannot
        /// be assigned to a variable of the other without converting each element.
        /// </summary>
        public int DayOfMonth { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
    }

    public partial class WebDiarySummaryPart45AgesGet_Result
    {
        /// <summary>
        /// Rows of this type are keyed by a full DateTime instead of a day number, and they add
        /// AgeID and EventDateRangeID as ints. DateValue is non-nullable, so an unset value is
        /// DateTime.MinValue, not null.
        /// </summary>
        public System.DateTime DateValue { get; set; }
        public string ColumnName { get; set; }
        public string RangeName { get; set; }
        public string RangeNameSummary { get; set; }
        public int AgeMin { get; set; }
        public int AgeMax { get; set; }
        public int AgeID { get; set; }
        public int EventDateRangeID { get; set; }
        public int Count { get; set; }
    }

    public partial class WebDiarySummaryPartFamilyGet_Result
    {
        /// <summary>
        /// This type matches the by-owners row below member for member, with a nullable DayOfMonth
        /// and every count a plain int. Changing one class's members leaves the other as it is, so
        /// code that reads both has to be updated together.
        /// </summary>
        public Nullable<int> DayOfMonth { get; set; }
        public int VisitCount { get; set; }
        public int BookCount { get; set; }
        public int TypePhysCount { get; set; }
        public int TypeElectronCount { get; set; }
        public int TypeInstalledCount { get; set; }
        public int TypeRemoteCount { get; set; }
        public int TypeCopyCount { get; set; }
        public int ThemeOPLCount { get; set; }
        public int ThemeNatureCount { get; set; }
        public int ThemeTechCount { get; set; }
        public int ThemeAgricultureCount { get; set; }
        public int ThemeArtCount { get; set; }
        public int ThemeSportCount { get; set; }
        public int Theme8183Count { get; set; }
        public int ThemeCatalogCount { get; set; }
        public int ThemeChildrenCount { get; set; }
        public int ThemeFictionCount { get; set; }
        public int ThemeOtherCount { get; set; }
    }

    public partial class WebDiarySummaryPartFamilyGetByOwners_Result
    {
        /// <summary>
        /// The shape is the same as the row above, including the nullable DayOfMonth, so the same
        /// summing logic applies to both types. No conversion between the two types is declared
        /// here, so values must be copied member by member.
        /// </summary>
        public Nullable<int> DayOfMonth { get; set; }
        public int VisitCount { get; set; }
        public int BookCount { get; set; }
        public int TypePhysCount { get; set; }
        public int TypeElectronCount { get; set; }
        public int TypeInstalledCount { get; set; }
        public int TypeRemoteCount { get; set; }
        public int TypeCopyCount { get; set; }
        public int ThemeOPLCount { get; set; }
        public int ThemeNatureCount { get; set; }
        public int ThemeTechCount { get; set; }
        public int ThemeAgricultureCount { get; set; }
        public int ThemeArtCount { get; set; }
        public int ThemeSportCount { get; set; }
        public int Theme8183Count { get; set; }
        public int ThemeCatalogCount { get; set; }
        public int ThemeChildrenCount { get; set; }
        public int ThemeFictionCount { get; set; }
        public int ThemeOtherCount { get; set; }
    }

    public partial class WebDiaryVisitationAutoCounterValueGet_Result
    {
        /// <summary>
        /// CountIn and CountOut are separate non-nullable ints, and the type has no derived member.
        /// A net figure, such as 120 in and 95 out giving 25, has to be computed by the caller.
        /// </summary>
        public int CountIn { get; set; }
        public int CountOut { get; set; }
    }

    public partial class WebDiaryVisitationCountGet_Result
    {
        /// <summary>
        /// All four counts are plain ints. CountPlan cannot be null here, unlike in the input rows
        /// near the top of the file, so a missing plan reads as 0.
        /// </summary>
        public int Count { get; set; }
        public int CountPlan { get; set; }
        public int CountRemote { get; set; }
        public int CountMovings { get; set; }
    }

    public partial class WebDiaryVisitationEventGet_Result
    {
        /// <summary>
        /// DateStart and DateFinish are non-nullable DateTime values, so an unset pair both equal
        /// DateTime.MinValue. AgeCount is the only nullable member, so every other member has a
        /// value even when it was never set.
        /// </summary>
        public int EventID { get; set; }
        public string Name { get; set; }
        public int EventTypeID { get; set; }
        public int EventFormatID { get; set; }
        public int CountPlan { get; set; }
        public int EventDateRangeID { get; set; }
        public System.DateTime DateStart { get; set; }
        public System.DateTime DateFinish { get; set; }
        public int AgeMin { get; set; }
        public int AgeMax { get; set; }
        public string RangeName { get; set; }
        public string RangeNameSummary { get; set; }
        public Nullable<int> AgeCount { get; set; }
    }

    public partial class WebDiaryVisitationEventSummaryGet_Result
    {
        /// <summary>
        /// Count is Nullable&lt;int&gt; while ID is not. LINQ Sum over the counts skips nulls, so
        /// counts of 3, null and 4 sum to 7.
        /// </summary>
        public int ID { get; set; }
        public Nullable<int> Count { get; set; }
    }

    public partial class WebDiaryVisitationRegisterGet_Result
    {
        /// <summary>
        /// CountAverage is the only floating-point member in the file. As a double it can hold
        /// fractions such as 12.5 and also NaN, and every comparison with NaN is false, so display
        /// or comparison code should check double.IsNaN.
        /// </summary>
        public int Count { get; set; }
        public int MaleCount { get; set; }
        public int FemaleCount { get; set; }
        public int SchoolCount { get; set; }
        public int SchoolRDCCount { get; set; }
        public int StudentCount { get; set; }
        public int ServantCount { get; set; }
        public int RetiredCount { get; set; }
        public int OtherCount { get; set; }
        public int PreschoolCount { get; set; }
        public int DisabledCount { get; set; }
        public int IsFamilyCount { get; set; }
        public int CountPrev { get; set; }
        public int CountMonth { get; set; }
        public double CountAverage { get; set; }
        public int CountPlan { get; set; }
        /// <summary>
        /// DatePrev is the only nullable member of this row, while CountPrev is a plain int. A row
        /// can therefore carry a CountPrev of 0 with no previous date.
        /// </summary>
        public Nullable<System.DateTime> DatePrev { get; set; }
    }

    public partial class WebHDTypesGet_Result
    {
        /// <summary>
        /// IsInherit is Nullable&lt;bool&gt;, ThemeID and ThemeOrder are Nullable&lt;int&gt;, and
        /// ThemeName is a string. All of the theme members can be absent together, while ID,
        /// MasterID, UnitID and Order are plain ints.
        /// </summary>
        public Nullable<bool> IsInherit { get; set; }
        public int UnitID { get; set; }
        public int ID { get; set; }
        public int MasterID { get; set; }
        public string Name { get; set; }
        public string IconPath { get; set; }
        /// <summary>
        /// Order is an ordinary int property. Sorting rows with OrderBy(x =&gt; x.Order) keeps rows
        /// with equal values in their input order, because that LINQ sort is stable.
        /// </summary>
        public int Order { get; set; }
        public Nullable<int> ThemeID { get; set; }
        public string ThemeName { get; set; }
        public Nullable<int> ThemeOrder { get; set; }
    }

    public partial class WebHelpDeskGetTechnicianForTicket_Result
    {
        /// <summary>
        /// LoginID is nullable and Email is a string, so a row can carry an address with no login,
        /// a login with no address, or neither.
        /// </summary>
        public Nullable<int> LoginID { get; set; }
        public string Email { get; set; }
    }

    public partial class WebHelpDeskRequestEditTechnicians_Result
    {
        /// <summary>
        /// This type has the same two members as the row above but is declared as a separate type,
        /// so the two are not interchangeable without copying values.
        /// </summary>
        public Nullable<int> LoginID { get; set; }
        public string Email { get; set; }
    }

    public partial class WebHelpDeskRequestMessagesGet_Result
    {
        /// <summary>
        /// LoginID here is a plain int, unlike in the technician rows. MessageFiles is a single
        /// string rather than a collection, and IsRead is a three-state Nullable&lt;bool&gt;.
        /// </summary>
        public int ID { get; set; }
        public int LoginID { get; set; }
        public string Message { get; set; }
        public string MessageFiles { get; set; }
        public System.DateTime DateCreated { get; set; }
        public Nullable<bool> IsRead { get; set; }
    }

    public partial class WebHelpDeskRequestStatusChangesGet_Result
    {
        /// <summary>
        /// StatusID is nullable here but a plain int on the ticket row below. Copying a change's
        /// status onto a ticket therefore needs an explicit choice for the null case, such as
        /// GetValueOrDefault().
        /// </summary>
        public System.DateTime DateCreated { get; set; }
        public int LoginID { get; set; }
        public Nullable<int> StatusID { get; set; }
        public string Comment { get; set; }
    }

    public partial class WebHelpDeskTechnicianStatuses_Result
    {
        /// <summary>
        /// Counts is the only member of this row, a plain int that reads 0 when unset.
        /// </summary>
        public int Counts { get; set; }
    }

    public partial class WebHelpDeskTicketsGet_Result
    {
        /// <summary>
        /// The file members FileUID, FileName, FilePath, FileSize and FileDateCreated are all
        /// nullable or strings, so a ticket row can carry no file at all. FileSize is a long, so
        /// sizes above int.MaxValue (2,147,483,647) fit.
        /// </summary>
        public int ID { get; set; }
        public string Name { get; set; }
        public int UnitID { get; set; }
        public int LoginID { get; set; }
        public string Description { get; set; }
        public int StatusID { get; set; }
        public System.DateTime DateCreated { get; set; }
        /// <summary>
        /// DateClosed, TechnicianMainID, ExecutionDate and TechWorkerID are nullable. StatusID,
        /// PriorityID and HelpRequestTypeID are plain ints that read 0 when unset, so a 0 there
        /// cannot be told apart from a value that was never set.
        /// </summary>
        public Nullable<System.DateTime> DateClosed { get; set; }
        public Nullable<int> TechnicianMainID { get; set; }
        public int PriorityID { get; set; }
        public Nullable<System.DateTime> ExecutionDate { get; set; }
        public int HelpRequestTypeID { get; set; }
        public int UnreadMessagesCount { get; set; }
        public int DialogID { get; set; }
        public string SenderName { get; set; }
        public Nullable<System.Guid> FileUID { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public Nullable<long> FileSize { get; set; }
        public Nullable<System.DateTime> FileDateCreated { get; set; }
        public Nullable<int> TechWorkerID { get; set; }
    }

    public partial class WebHistoryMasterGet_Result
    {
        /// <summary>
        /// Apart from ID, TypeID, LoginID and DateCreated, every member is nullable or a string, so
        /// any of the remaining members can be empty in a given row. Value1 and Value2 hold ints,
        /// while MessageText1 and MessageText2 hold text.
        /// </summary>
        public int ID { get; set; }
        public int TypeID { get; set; }
        public int LoginID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public Nullable<int> MessageType { get; set; }
        public string MessageText1 { get; set; }
        public string MessageText2 { get; set; }
        public Nullable<int> Value1 { get; set; }
        public Nullable<int> Value2 { get; set; }
        public Nullable<int> UnitID { get; set; }
        public Nullable<int> ItemID { get; set; }
        public Nullable<System.DateTime> DateValue { get; set; }
        public Nullable<int> OwnerID { get; set; }
    }

    public partial class WebMessagesFileGet_Result
    {
        /// <summary>
        /// FileStream is a byte array, not a System.IO.Stream, so the whole file content is held in
        /// memory at once. An empty array and null are different values, so callers must check for
        /// null before reading Length.
        /// </summary>
        public string FileName { get; set; }
        public byte[] FileStream { get; set; }
    }

}
