/*
 * Carries one tariff entry: its id, meter type, date and value, none of them nullable.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMeterTariffListGet_Result
    {
        public int TariffID { get; set; }
        public int TypeID { get; set; }
        public System.DateTime DateValue { get; set; }
        public double Value { get; set; }
    }
}
