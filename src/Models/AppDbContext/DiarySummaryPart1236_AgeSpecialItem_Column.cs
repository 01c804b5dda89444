namespace Service.Models.AppDbContext
{
    /// <summary>
    /// One age column of a summary day with its age ranges.
    /// </summary>
    public class DiarySummaryPart1236_AgeSpecialItem_Column
    {
        public string ColumnName { get; set; }

        public List<DiarySummaryPart1236_AgeSpecialItem_ColumnAge> Ages { get; set; }
    }

    /// <summary>
    /// The count of one age range.
    /// </summary>
    public class DiarySummaryPart1236_AgeSpecialItem_ColumnAge
    {
        public string AgeCaption { get; set; }

        public int AgeMin { get; set; }

        public int AgeMax { get; set; }

        public int Count { get; set; }
    }
}
