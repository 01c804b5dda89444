/*
 * Holds five giving counters and lets a WebDashGivingBookGet_Result be assigned straight to this
 * type through an implicit conversion.
 */
using Service.Models.AppDbContext;

namespace Service.Models.DTO
{
    public class Dash_GivingBook_Widget
    {
        public int GivingBook { get; set; }
        public int GivingDoc { get; set; }
        public int GivingConsult { get; set; }
        public int GivingOther { get; set; }
        public int CountPlan { get; set; }

        /// <summary>
        /// Copies each counter one to one; v is dereferenced directly, so a null v throws
        /// NullReferenceException instead of yielding null.
        /// </summary>
        public static implicit operator Dash_GivingBook_Widget(WebDashGivingBookGet_Result v)
        {
            return new Dash_GivingBook_Widget
            {
                  GivingBook = v.GivingBook
                , GivingDoc = v.GivingDoc
                , GivingConsult = v.GivingConsult
                , GivingOther = v.GivingOther
                , CountPlan = v.CountPlan
            };
        }
    }


}
