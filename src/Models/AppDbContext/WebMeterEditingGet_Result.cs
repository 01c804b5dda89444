/*
 * Carries one meter record for editing: its id, value id, address, type, number, model, maximum
 * value, sort weight and coefficient, with creation and calibration dates. The three dates and
 * ValueWhenDeleted are nullable, while ValueWhenCreated is always present.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMeterEditingGet_Result
    {

        public int ID { get; set; }
        public int ValueID { get; set; }
        public Nullable<System.DateTime> DateCreated { get; set; }
        public Nullable<System.DateTime> DateCalibration { get; set; }
        public Nullable<System.DateTime> DateCalibrationExpired { get; set; }
        public int AddressID { get; set; }
        public int TypeID { get; set; }
        public string Number { get; set; }
        public string Model { get; set; }
        public int MaxValue { get; set; }
        public double ValueWhenCreated { get; set; }
        public Nullable<double> ValueWhenDeleted { get; set; }
        public int SortWeight { get; set; }
        public double Coefficient { get; set; }
    }
}
