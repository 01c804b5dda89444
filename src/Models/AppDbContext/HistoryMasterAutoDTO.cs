/*
 * Mirrors HistoryMaster with the same fifteen properties and converts between the two through
 * implicit operators, so a history row can be returned or accepted as the DTO without a cast. Each
 * direction creates a new object, copies every property by assignment and gives null for a null
 * source.
 */
namespace Service.Models.AppDbContext;

public class HistoryMasterAutoDTO 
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

    /// <summary>
    /// Nullable properties keep null through the copy. For example, an entry with only LoginId and
    /// TypeId set comes out with Value1, UnitId, DateValue and the other optional fields still
    /// null, not zero or the minimum date.
    /// </summary>
    public static implicit operator HistoryMasterAutoDTO(HistoryMaster entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new HistoryMasterAutoDTO()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            TypeId = entity.TypeId,
            LoginId = entity.LoginId,
            MessageType = entity.MessageType,
            MessageText1 = entity.MessageText1,
            MessageText2 = entity.MessageText2,
            Value1 = entity.Value1,
            Value2 = entity.Value2,
            UnitId = entity.UnitId,
            OwnerId = entity.OwnerId,
            ItemId = entity.ItemId,
            DateValue = entity.DateValue,
            LocationId = entity.LocationId,
            AddressId = entity.AddressId,
        };
        return result;
    }

    /// <summary>
    /// HistoryMaster holds nothing beyond these fifteen properties. Converting a row to the DTO and
    /// back therefore gives an equal set of values in a separate instance.
    /// </summary>
    public static implicit operator HistoryMaster(HistoryMasterAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new HistoryMaster()
        {
            Id = entity.Id,
            DateCreated = entity.DateCreated,
            TypeId = entity.TypeId,
            LoginId = entity.LoginId,
            MessageType = entity.MessageType,
            MessageText1 = entity.MessageText1,
            MessageText2 = entity.MessageText2,
            Value1 = entity.Value1,
            Value2 = entity.Value2,
            UnitId = entity.UnitId,
            OwnerId = entity.OwnerId,
            ItemId = entity.ItemId,
            DateValue = entity.DateValue,
            LocationId = entity.LocationId,
            AddressId = entity.AddressId,
        };
        return result;
    }
}
