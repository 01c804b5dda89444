/*
 * Carries one calendar day with an availability flag and integer WorkDayStart and WorkDayFinish
 * values, plus a rent and an event on that day. Every rent and event date, and the RentIsPaid
 * flag, is nullable.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRentCalendarCommonGet_Result
    {

        public System.DateTime DateValue { get; set; }
        public bool IsRentAvailable { get; set; }
        public int WorkDayStart { get; set; }
        public int WorkDayFinish { get; set; }
        public string RentName { get; set; }
        public Nullable<System.DateTime> RentDateStart { get; set; }
        public Nullable<System.DateTime> RentDateFinish { get; set; }
        public Nullable<bool> RentIsPaid { get; set; }
        public string EventName { get; set; }
        public Nullable<System.DateTime> EventDateStart { get; set; }
        public Nullable<System.DateTime> EventDateFinish { get; set; }
    }
}
