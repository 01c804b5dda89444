/*
 * Carries the Id, OwnerId and PlanColumnName of OwnerPlanIndex and converts in each direction by
 * implicit operator, with null mapping to null.
 */
namespace Service.Models.AppDbContext;

public class OwnerPlanIndexAutoDTO 
{

    public int Id { get; set; }
    public int OwnerId { get; set; }
    public string PlanColumnName { get; set; }

    public static implicit operator OwnerPlanIndexAutoDTO(OwnerPlanIndex entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerPlanIndexAutoDTO()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            PlanColumnName = entity.PlanColumnName,
        };
        return result;
    }

    /// <summary>
    /// The new OwnerPlanIndex has an empty UnitPlans list, because the DTO holds no plan rows. The
    /// other three fields match the DTO.
    /// </summary>
    public static implicit operator OwnerPlanIndex(OwnerPlanIndexAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new OwnerPlanIndex()
        {
            Id = entity.Id,
            OwnerId = entity.OwnerId,
            PlanColumnName = entity.PlanColumnName,
        };
        return result;
    }
}
