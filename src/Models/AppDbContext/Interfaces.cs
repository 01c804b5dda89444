namespace Service.Models.AppDbContext
{
    /// <summary>
    /// A role row of a login or a unit.
    /// </summary>
    public interface IUnitUserRole
    {
        int RoleTypeId { get; set; }
        int RoleSubId { get; set; }
    }

    /// <summary>
    /// A statistics row of one unit and day.
    /// </summary>
    public interface IStat_Data_Common
    {
        int UnitId { get; set; }
        DateTime DateValue { get; set; }
        DateTime DateUpdated { get; set; }
    }

    /// <summary>
    /// Marks the event directories of a unit.
    /// </summary>
    public interface IEventDirectory
    {
    }
}
