/*
 * An entity row keyed by Id that stores an integer Count for an Age under a named column, for each
 * UnitId and date. EventDateRangeId is optional.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;

namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Статистика по возрасту
    /// </summary>
    public class StatData1236Age
    {
        public int Id { get; set; }
        public DateTime DateValue { get; set; }
        public int UnitId { get; set; }
        [StringLength(200)]
        public string ColumnName { get; set; }
        public int Age { get; set; }
        public int Count { get; set; }
        public int? EventDateRangeId { get; set; }
    }
}
