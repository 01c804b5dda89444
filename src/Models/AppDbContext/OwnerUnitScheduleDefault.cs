/*
 * A default schedule slot per owner and library type, with integer DayOfWeek, TimeStart and
 * TimeEnd.
 */
namespace Service.Models.AppDbContext;

public class OwnerUnitScheduleDefault 
{
    public int Id { get; set; }
    public int OwnerId { get; set; }
    public int LibraryTypeId { get; set; }
    public int DayOfWeek { get; set; }
    public int TimeStart { get; set; }
    public int TimeEnd { get; set; }
}
