/*
 * Describes one day of plan input: its date, a day-off flag, work-day start and finish numbers and
 * rent availability, plus a list of plan indexes. The three classes nest as day, then index, then
 * dated value entries.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class DataInputPlanDTO
    {
        public DateTime DateValue { get; set; }
        public bool IsDayOff { get; set; }
        public int WorkDayStart { get; set; }
        public int WorkDayFinish { get; set; }
        public bool IsRentAvailable { get; set; }

        public List<LibraryPlanIndexDTO> Indexes { get; set; }
    }
    /// <summary>
    /// Each index carries an icon as raw bytes and its own list of dated values, kept apart from
    /// the parent day's DateValue.
    /// </summary>
    public class LibraryPlanIndexDTO
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameFull { get; set; }
        public bool IsDailySettable { get; set; }
        public string ValuePointer { get; set; }
        public byte[] Icon { get; set; }

        public List<DataInputPlanIndexvValueDTO> Values { get; set; }
    }
    public class DataInputPlanIndexvValueDTO
    {
        public DateTime DateValue { get; set; }
        public int Value { get; set; }
    }
}
