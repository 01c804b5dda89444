/*
 * Holds seven non-nullable category counts plus a plan count, each a single integer.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashVisitRegisteredGet_Result
    {
        public Int32 Schooler { get; set; }
        public Int32 RDC { get; set; }
        public Int32 Student { get; set; }
        public Int32 Servant { get; set; }
        public Int32 Retired { get; set; }
        public Int32 Other { get; set; }
        public Int32 Preschooler { get; set; }
        /// <summary>
        /// CountPlan is a separate value, not one of the seven categories.
        /// </summary>
        public Int32 CountPlan { get; set; }
    }
}
