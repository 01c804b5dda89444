/*
 * Holds the five scalar values of a PlanIndex and converts between the two types in both
 * directions through implicit operators, so either can be assigned to the other without a cast.
 * Each conversion builds a new object, and a null argument gives null instead of an exception.
 */
#nullable disable
namespace Service.Models.AppDbContext
{
    public class PlanIndexAutoDTO
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string NameFull { get; set; }
        public string ValuePointer { get; set; }
        public string IconBase64 { get; set; }
        /// <summary>
        /// Strings, IconBase64 included, are copied as references, and their content is neither
        /// checked nor decoded.
        /// </summary>
        public static implicit operator PlanIndexAutoDTO(PlanIndex entity) {
            if (entity == null) return null;
            return new PlanIndexAutoDTO()
            {
                Id = entity.Id,
                Name = entity.Name,
                NameFull = entity.NameFull,
                ValuePointer = entity.ValuePointer,
                IconBase64 = entity.IconBase64,
            };
        }
        public static implicit operator PlanIndex(PlanIndexAutoDTO entity) {
            if (entity == null) return null;
            return new PlanIndex()
            {
                Id = entity.Id,
                Name = entity.Name,
                NameFull = entity.NameFull,
                ValuePointer = entity.ValuePointer,
                IconBase64 = entity.IconBase64,
            };
        }
    }
}
