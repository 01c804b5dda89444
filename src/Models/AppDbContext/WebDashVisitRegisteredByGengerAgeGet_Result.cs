/*
 * Splits counts by sex into three non-nullable integer bands per sex, named 14, 30 and Over30.
 */
namespace Service.Models.AppDbContext
{
    public class WebDashVisitRegisteredByGengerAgeGet_Result
    {
        public Int32 Male14 { get; set; }
        public Int32 Male30 { get; set; }
        public Int32 MaleOver30 { get; set; }
        public Int32 Female14 { get; set; }
        public Int32 Female30 { get; set; }
        public Int32 FemaleOver30 { get; set; }
    }
}
