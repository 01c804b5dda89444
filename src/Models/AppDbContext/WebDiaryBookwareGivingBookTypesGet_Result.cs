/*
 * Counts items for one type code, with its name and its active and favorite flags.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingBookTypesGet_Result
    {
        public String Code { get; set; }
        public String Name { get; set; }
        public Boolean IsActive { get; set; }
        public Boolean IsFavorite { get; set; }
        public Int32 Count { get; set; }
    }
}
