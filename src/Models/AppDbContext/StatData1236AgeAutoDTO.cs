/*
 * Mirrors StatData1236Age and converts to and from it with implicit operators. Each call creates a
 * new object and returns null for null input, so a possibly null query result can be converted
 * without a separate check.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StatData1236AgeAutoDTO
    {
        public int Id { get; set; }
        public DateTime DateValue { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// The entity's 200-character limit on ColumnName is not repeated here, so longer values
        /// pass through conversion unchanged.
        /// </summary>
        public string ColumnName { get; set; }
        public int Age { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// EventDateRangeId stays nullable on both sides, so a row with no EventDateRangeId keeps
        /// null rather than 0.
        /// </summary>
        public int? EventDateRangeId { get; set; }
        public static implicit operator StatData1236AgeAutoDTO(StatData1236Age entity) {
            if (entity == null) return null;
            return new StatData1236AgeAutoDTO()
            {
                Id = entity.Id,
                DateValue = entity.DateValue,
                UnitId = entity.UnitId,
                ColumnName = entity.ColumnName,
                Age = entity.Age,
                Count = entity.Count,
                EventDateRangeId = entity.EventDateRangeId,
            };
        }
        public static implicit operator StatData1236Age(StatData1236AgeAutoDTO entity) {
            if (entity == null) return null;
            return new StatData1236Age()
            {
                Id = entity.Id,
                DateValue = entity.DateValue,
                UnitId = entity.UnitId,
                ColumnName = entity.ColumnName,
                Age = entity.Age,
                Count = entity.Count,
                EventDateRangeId = entity.EventDateRangeId,
            };
        }
    }
}
