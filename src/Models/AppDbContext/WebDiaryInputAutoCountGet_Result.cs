/*
 * Holds non-nullable in and out counts.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputAutoCountGet_Result
    {
        public Int32 CountIn { get; set; }
        public Int32 CountOut { get; set; }
    }
}
