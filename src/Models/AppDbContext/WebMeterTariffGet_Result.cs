/*
 * Carries one meter type with its tariff fields. TariffID, Value and DateStart are nullable and
 * stay null when unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMeterTariffGet_Result
    {

        public int TypeID { get; set; }
        public Nullable<int> TariffID { get; set; }
        public Nullable<double> Value { get; set; }
        public Nullable<System.DateTime> DateStart { get; set; }
    }
}
