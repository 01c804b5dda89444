/*
 * One row per unit and entry, with separate in and out counts for each of the twelve months.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashVisitStatisticsYearlyGet_Result
    {
        /// <summary>
        /// Identifies the row by unit, address, library number and entry before the monthly figures
        /// start.
        /// </summary>
        public Int32 UnitID { get; set; }
        public String AddressFull { get; set; }
        public Int32 LibraryNo { get; set; }
        public Int32 EntryID { get; set; }
        public String EntryName { get; set; }
        /// <summary>
        /// Twenty-four non-nullable counts follow as In/Out pairs from January to December. Int32
        /// cannot hold null, so each month must carry a number, with 0 as the default.
        /// </summary>
        public Int32 JanIn { get; set; }
        public Int32 JanOut { get; set; }
        public Int32 FebIn { get; set; }
        public Int32 FebOut { get; set; }
        public Int32 MarIn { get; set; }
        public Int32 MarOut { get; set; }
        public Int32 AprIn { get; set; }
        public Int32 AprOut { get; set; }
        public Int32 MayIn { get; set; }
        public Int32 MayOut { get; set; }
        public Int32 JunIn { get; set; }
        public Int32 JunOut { get; set; }
        public Int32 JulIn { get; set; }
        public Int32 JulOut { get; set; }
        public Int32 AugIn { get; set; }
        public Int32 AugOut { get; set; }
        public Int32 SepIn { get; set; }
        public Int32 SepOut { get; set; }
        public Int32 OctIn { get; set; }
        public Int32 OctOut { get; set; }
        public Int32 NovIn { get; set; }
        public Int32 NovOut { get; set; }
        public Int32 DecIn { get; set; }
        public Int32 DecOut { get; set; }
    }
}
