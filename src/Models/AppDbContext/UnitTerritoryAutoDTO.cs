/*
 * Converts between UnitTerritory and a DTO of its id, unit id and name. Each direction builds a
 * new object, and null maps to null.
 */
namespace Service.Models.AppDbContext
{
    public class UnitTerritoryAutoDTO
    {
        public int Id { get; set; }

        public int UnitLocationId { get; set; }

        public string Name { get; set; }
        /// <summary>
        /// The UnitLocation navigation is not copied into the DTO.
        /// </summary>
        public static implicit operator UnitTerritoryAutoDTO(UnitTerritory entity)
        {
            if (entity == null) return null;

            return new UnitTerritoryAutoDTO()
            {
                Id = entity.Id,
                UnitLocationId = entity.UnitLocationId,
                Name = entity.Name
            };
        }

        /// <summary>
        /// The new entity's UnitLocation reference is null until something sets or loads it.
        /// </summary>
        public static implicit operator UnitTerritory(UnitTerritoryAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitTerritory()
            {
                Id = entity.Id,
                UnitLocationId = entity.UnitLocationId,
                Name = entity.Name
            };
        }
    }
}
