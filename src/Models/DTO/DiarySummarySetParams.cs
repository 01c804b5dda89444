/*
 * Bundles a unit ID with three change lists: per-date changes and two lists sharing the
 * Diary_Summary_ChangedEvent shape.
 */
using System.Collections.Generic;

namespace Service.Models.DTO
{
    public class DiarySummarySetParams
    {
        public int unitID { get; set; }
        public List<Diary_Summary_Changed> changings { get; set; }
        public List<Diary_Summary_ChangedEvent> changingsEvent { get; set; }
        public List<Diary_Summary_ChangedEvent> changingsExhibition { get; set; }
    }
}
