/*
 * One row that holds a single date value under an integer Id.
 */
namespace Service.Models.AppDbContext;

public class CatDataDayList 
{
    public int Id { get; set; }
    public System.DateTime DateValue { get; set; }
}
