/*
 * Converts between UnitPlan and a DTO carrying the unit id, plan index id, year and count. Each
 * operator creates a new object and returns null for null input.
 */
namespace Service.Models.AppDbContext
{
    public class UnitPlanAutoDTO
    {
        public int Id { get; set; }

        public int UnitId { get; set; }

        public int OwnerPlanIndexId { get; set; }

        public int Year { get; set; }

        public int PlanCount { get; set; }

        /// <summary>
        /// The OwnerPlanIndex and Unit navigations are left out of the DTO.
        /// </summary>
        public static implicit operator UnitPlanAutoDTO(UnitPlan entity)
        {
            if (entity == null) return null;

            return new UnitPlanAutoDTO()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                OwnerPlanIndexId = entity.OwnerPlanIndexId,
                Year = entity.Year,
                PlanCount = entity.PlanCount,
            };
        }

        /// <summary>
        /// The new entity holds only the ids and numbers. Year and PlanCount are copied with no
        /// range check, so any integer, including 0 or a negative, passes through.
        /// </summary>
        public static implicit operator UnitPlan(UnitPlanAutoDTO entity)
        {
            if (entity == null) return null;

            return new UnitPlan()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                OwnerPlanIndexId = entity.OwnerPlanIndexId,
                Year = entity.Year,
                PlanCount = entity.PlanCount,
            };
        }
    }
}
