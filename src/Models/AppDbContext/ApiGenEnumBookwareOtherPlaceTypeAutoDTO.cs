/*
 * Mirrors ApiGenEnumBookwareOtherPlaceType's Id, Name and Description. Implicit operators convert
 * both ways, so assignment between the two types copies without a cast.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext {
    public class ApiGenEnumBookwareOtherPlaceTypeAutoDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Passes null through as null. Otherwise it builds a new DTO holding the three values.
        /// </summary>
        public static implicit operator ApiGenEnumBookwareOtherPlaceTypeAutoDTO(ApiGenEnumBookwareOtherPlaceType entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumBookwareOtherPlaceTypeAutoDTO {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }

        /// <summary>
        /// Creates a new entity rather than handing back a prior one, so reference equality with a
        /// loaded object fails.
        /// </summary>
        public static implicit operator ApiGenEnumBookwareOtherPlaceType(ApiGenEnumBookwareOtherPlaceTypeAutoDTO entity)
        {
            if (entity == null) return null;
            return new ApiGenEnumBookwareOtherPlaceType {
                Id = entity.Id,
                Name = entity.Name,
                Description = entity.Description,
            };
        }
    }
}
