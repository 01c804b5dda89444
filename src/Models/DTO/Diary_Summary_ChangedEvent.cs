/*
 * Carries name and value changes for one dated entry tied to an event and an event date range; ID
 * is nullable, so an entry can be sent without one.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class Diary_Summary_ChangedEvent
    {
        public int? ID { get; set; }
        /// <summary>
        /// Дата события
        /// </summary>
        public DateTime DateValue { get; set; }
        public int EventID { get; set; }
        public int EventDateRangeID { get; set; }
        public List<SimpleNameIntValueDTO> Changed { get; set; }
    }
}
