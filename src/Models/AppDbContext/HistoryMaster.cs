/*
 * Records one history entry: its creation time, TypeId and LoginId, an optional message type and
 * two texts, two optional values, and optional unit, owner, item, date, location and address
 * fields.
 */
namespace Service.Models.AppDbContext;

public class HistoryMaster 
{
    public int Id { get; set; }
    public System.DateTime DateCreated { get; set; }
    public int TypeId { get; set; }
    public int LoginId { get; set; }
    public int? MessageType { get; set; }
    public string MessageText1 { get; set; }
    public string MessageText2 { get; set; }
    public int? Value1 { get; set; }
    public int? Value2 { get; set; }
    public int? UnitId { get; set; }
    public int? OwnerId { get; set; }
    public int? ItemId { get; set; }
    public System.DateTime? DateValue { get; set; }
    public int? LocationId { get; set; }
    public int? AddressId { get; set; }
}
