/*
 * Mirrors ApiGenEnumEventTypeCombination's Id, Name and Description. Implicit operators convert in
 * both directions, so assigning either type to the other copies without a cast.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext {
    public class ApiGenEnumEventTypeCombinationAutoDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Null passes through as null. Any other input gives a new DTO with the three values.
        /// </summary>
        public static implicit operator ApiGenEnumEventTypeCombinationAutoDTO(ApiGenEnumEventTypeCombination entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumEventTypeCombinationAutoDTO {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }

        /// <summary>
        /// Builds a new entity each call, never the original, so reference checks against a loaded
        /// object fail.
        /// </summary>
        public static implicit operator ApiGenEnumEventTypeCombination(ApiGenEnumEventTypeCombinationAutoDTO entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumEventTypeCombination {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }
    }
}
