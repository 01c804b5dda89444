/*
 * Pairs with CatDataDayList: the implicit operators copy Id and DateValue in each direction and
 * return null for null.
 */
namespace Service.Models.AppDbContext;

public class CatDataDayListAutoDTO 
{

    public int Id { get; set; }
    public System.DateTime DateValue { get; set; }

    /// <summary>
    /// DateValue is a struct, so the DTO gets its own copy, including its Kind. Later edits on
    /// either side stay separate.
    /// </summary>
    public static implicit operator CatDataDayListAutoDTO(CatDataDayList entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatDataDayListAutoDTO()
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
        };
        return result;
    }

    public static implicit operator CatDataDayList(CatDataDayListAutoDTO entity)
    {
        if (entity == null)
        {
            return null;
        }
        var result = new CatDataDayList()
        {
            Id = entity.Id,
            DateValue = entity.DateValue,
        };
        return result;
    }
}
