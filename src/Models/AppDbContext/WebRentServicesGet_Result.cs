/*
 * Carries one service item with name, unit type, cost, chapter and a display flag. Unlike the
 * equipment shape, its Unit is nullable and may be unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRentServicesGet_Result
    {

        public int ID { get; set; }
        public string Name { get; set; }
        public Nullable<int> Unit { get; set; }
        public string UnitType { get; set; }
        public double Cost { get; set; }
        public string Chapter { get; set; }
        public bool IsShowOnRentCreate { get; set; }
    }
}
