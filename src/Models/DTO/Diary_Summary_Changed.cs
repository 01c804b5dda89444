/*
 * Lists the name and integer value pairs changed for a single date.
 */
using System;
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class Diary_Summary_Changed
    {
        public DateTime DateValue { get; set; }
        public List<SimpleNameIntValueDTO> Changed { get; set; }
    }

}
