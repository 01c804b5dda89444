/*
 * Holds seven visitor category counters and a CountPlan value, copied from a
 * WebDashVisitRegisteredGet_Result under the same names by an implicit conversion.
 */
using Service.Models.AppDbContext;

namespace Service.Models.DTO
{
    public class Dash_VisitRegistered_Widget
    {
 
        public int Retired { get; set; }
        public int Servant { get; set; }
        public int Student { get; set; }
        public int Schooler { get; set; }
        public int Preschooler { get; set; }
        public int RDC { get; set; }
        public int Other { get; set; }
        public int CountPlan { get; set; }

        /// <summary>
        /// Every field is listed explicitly, so a member added to the source result stays zero here
        /// until it is added to this initializer; a null v throws NullReferenceException.
        /// </summary>
        public static implicit operator Dash_VisitRegistered_Widget(WebDashVisitRegisteredGet_Result v)
        {
            return new Dash_VisitRegistered_Widget
            {
                 Retired = v.Retired
                , Servant = v.Servant
                , Student = v.Student
                , Schooler = v.Schooler
                , Preschooler = v.Preschooler
                , RDC = v.RDC
                , Other = v.Other
                , CountPlan = v.CountPlan
             };
        }
    }


}
