/*
 * Collects per-unit counters for registration, books, visits and events, alongside the unit's ID
 * and names.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashStatisticsByUnitGet_Result
    {
        public Int32 ID { get; set; }
        public String Name { get; set; }
        public String NameFull { get; set; }
        /// <summary>
        /// These three counts are nullable, while the registration, book and visit counters below
        /// are plain Int32 and default to 0.
        /// </summary>
        public Nullable<Int32> DirectDescendantsCount { get; set; }
        public Nullable<Int32> CountOwner { get; set; }
        public Nullable<Int32> CountUnit { get; set; }
        public Int32 RegVisitNew { get; set; }
        public Int32 RegVisitCom { get; set; }
        public Int32 BookCount { get; set; }
        public Int32 BookNewspaperCount { get; set; }
        public Int32 BookJournalCount { get; set; }
        public Int32 VisitStationary { get; set; }
        public Int32 VisitEvent { get; set; }
        public Int32 VisitOnline { get; set; }
        /// <summary>
        /// EventCount and EventClubCount are nullable, but EventExhibitionCount is not.
        /// </summary>
        public Nullable<Int32> EventCount { get; set; }
        public Nullable<Int32> EventClubCount { get; set; }
        public Int32 EventExhibitionCount { get; set; }
    }
}
