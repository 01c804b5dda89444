/*
 * Mirrors ApiGenEnumEventReasonType's Id, Name and Description. Implicit operators convert in both
 * directions, so an assignment runs the copy with no cast written.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext {
    public class ApiGenEnumEventReasonTypeAutoDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// A null entity becomes null rather than an exception. Otherwise a new DTO receives the
        /// three values.
        /// </summary>
        public static implicit operator ApiGenEnumEventReasonTypeAutoDTO(ApiGenEnumEventReasonType entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumEventReasonTypeAutoDTO {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }

        /// <summary>
        /// Produces a new entity each time, so reference checks against a loaded instance fail.
        /// </summary>
        public static implicit operator ApiGenEnumEventReasonType(ApiGenEnumEventReasonTypeAutoDTO entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumEventReasonType {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }
    }
}
