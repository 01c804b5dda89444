/*
 * Carries one meter with its address, number, previous number, model and weighting fields,
 * alongside its readings. The readings are the value at creation, a start-of-year value, the
 * month's value and tariff, and the current value and tariff. The month figures are tied to
 * MonthDateValue; MonthMeterID and both MonthMeterValue fields are nullable and may be unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMeterMetersWithValuesGet_Result
    {

        public int ID { get; set; }
        public int ValueID { get; set; }
        public int AddressID { get; set; }
        public string AddressFull { get; set; }
        public int TypeID { get; set; }
        public string Number { get; set; }
        public string NumberPrev { get; set; }
        public string Model { get; set; }
        public int MaxValue { get; set; }
        public int SortWeight { get; set; }
        public double Coefficient { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateCalibration { get; set; }
        public Nullable<System.DateTime> DateCalibrationExpired { get; set; }
        public double ValueWhenCreated { get; set; }
        public double YearStartValue { get; set; }
        public double MonthValue { get; set; }
        public double MonthTariff { get; set; }
        public Nullable<int> MonthMeterID { get; set; }
        public System.DateTime MonthDateValue { get; set; }
        public Nullable<double> MonthMeterValueWhenCreated { get; set; }
        public Nullable<double> MonthMeterValueWhenDeleted { get; set; }
        /// <summary>
        /// CurrentValue and CurrentTariff are plain doubles and default to zero when unset.
        /// </summary>
        public double CurrentValue { get; set; }
        public double CurrentTariff { get; set; }
    }
}
