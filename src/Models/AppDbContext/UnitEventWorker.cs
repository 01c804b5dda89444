/*
 * Entity linking a user login to an event by their two ids, with navigations to both.
 */
namespace Service.Models.AppDbContext;

public class UnitEventWorker
{
    public int Id { get; set; }

    public int UnitEventId { get; set; }

    public int UserId { get; set; }

    public virtual UnitEvent UnitEvent { get; set; }

    public virtual AuthLogin User { get; set; }
}
