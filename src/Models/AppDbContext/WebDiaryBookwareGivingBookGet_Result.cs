/*
 * Breaks one total into non-nullable counts by stationary status, age band, type, theme and family
 * flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingBookGet_Result
    {
        /// <summary>
        /// Only the overall Count is nullable; every other counter is a plain Int32.
        /// </summary>
        public Nullable<Int32> Count { get; set; }
        public Int32 StationaryCount { get; set; }
        public Int32 UnStationaryCount { get; set; }
        public Int32 MovingsCount { get; set; }
        /// <summary>
        /// The age counters are numbered 1 to 3 rather than named.
        /// </summary>
        public Int32 CountAge1 { get; set; }
        public Int32 CountAge2 { get; set; }
        public Int32 CountAge3 { get; set; }
        public Int32 DisabldPersonCount { get; set; }
        /// <summary>
        /// Five Type counters follow, then eleven Theme counters, ending with IsFamilyCount.
        /// </summary>
        public Int32 TypePhysCount { get; set; }
        public Int32 TypeElectronCount { get; set; }
        public Int32 TypeInstalledCount { get; set; }
        public Int32 TypeRemoteCount { get; set; }
        public Int32 TypeCopyCount { get; set; }
        public Int32 ThemeOPLCount { get; set; }
        public Int32 ThemeNatureCount { get; set; }
        public Int32 ThemeTechCount { get; set; }
        public Int32 ThemeAgricultureCount { get; set; }
        public Int32 ThemeArtCount { get; set; }
        public Int32 ThemeSportCount { get; set; }
        public Int32 Theme8183Count { get; set; }
        public Int32 ThemeCatalogCount { get; set; }
        public Int32 ThemeChildrenCount { get; set; }
        public Int32 ThemeFictionCount { get; set; }
        public Int32 ThemeOtherCount { get; set; }
        public Int32 IsFamilyCount { get; set; }
    }
}
