/*
 * Entity storing a planned count for one unit, one plan index and one year, with navigations to
 * both parents.
 */
namespace Service.Models.AppDbContext;

public class UnitPlan
{
    public int Id { get; set; }

    public int UnitId { get; set; }

    public int OwnerPlanIndexId { get; set; }

    public int Year { get; set; }

    public int PlanCount { get; set; }

    public virtual OwnerPlanIndex OwnerPlanIndex { get; set; }

    public virtual Unit Unit { get; set; }
}
