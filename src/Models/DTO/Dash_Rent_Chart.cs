/*
 * Holds a list of dates and a list of series, each series tagged with a chamber ID and a unit ID.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class Dash_Rent_Chart
    {
        public List<DateTime> Dates { get; set; }
        public List<Dash_Rent_Chart_Series> Series { get; set; }
        /// <summary>
        /// Both lists start empty, so callers can add to them directly; Data on each series is not
        /// initialized and starts null.
        /// </summary>
        public Dash_Rent_Chart()
        {
            Dates = new List<DateTime>();
            Series = new List<Dash_Rent_Chart_Series>();
        }
    }
    public class Dash_Rent_Chart_Series
    {
        public int ChamberID { get; set; }
        public int UnitID { get; set; }
        public List<int> Data { get; set; }
    }
}
