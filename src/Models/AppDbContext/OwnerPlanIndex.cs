/*
 * A plan column name owned by OwnerId, with the UnitPlan rows that refer to it.
 */
namespace Service.Models.AppDbContext;

public class OwnerPlanIndex 
{
    public int Id { get; set; }
    public int OwnerId { get; set; }
    public string PlanColumnName { get; set; }
    public virtual ICollection<UnitPlan> UnitPlans { get; set; } =
                new List<UnitPlan>();
}
