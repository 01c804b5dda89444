/*
 * Holds male and female counts under the suffixes _14, _30 and _Over30, filled from a
 * WebDashVisitRegisteredByGengerAgeGet_Result through an implicit conversion.
 */
using Service.Models.AppDbContext;

namespace Service.Models.DTO
{
    public class Dash_VisitRegisteredByGengerAge_Widget
    {
        public int Male_14 { get; set; }
        public int Female_14 { get; set; }
        public int Male_30 { get; set; }
        public int Female_30 { get; set; }
        public int Male_Over30 { get; set; }
        public int Female_Over30 { get; set; }
 
        /// <summary>
        /// Target names differ from the source only by an underscore, as Male14 becomes Male_14, so
        /// renaming a source member means editing this initializer by hand; a null v throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator Dash_VisitRegisteredByGengerAge_Widget(WebDashVisitRegisteredByGengerAgeGet_Result v)
        {
            return new Dash_VisitRegisteredByGengerAge_Widget
            {
                Male_14 = v.Male14
                , Female_14 = v.Female14
                , Male_30 = v.Male30
                , Female_30 = v.Female30
                , Male_Over30 = v.MaleOver30
                , Female_Over30 = v.FemaleOver30
            };
        }
 
    }


}
