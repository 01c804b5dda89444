/*
 * Holds five non-nullable integer counts: four giving categories and a plan count.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashGivingBookGet_Result
    {
        public Int32 GivingBook { get; set; }
        public Int32 GivingDoc { get; set; }
        public Int32 GivingConsult { get; set; }
        public Int32 GivingOther { get; set; }
        public Int32 CountPlan { get; set; }
    }
}
