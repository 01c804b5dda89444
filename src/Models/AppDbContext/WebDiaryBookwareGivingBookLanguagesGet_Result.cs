/*
 * Counts items for one language code, with its name and default flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryBookwareGivingBookLanguagesGet_Result
    {
        public String Code { get; set; }
        public String Name { get; set; }
        public Boolean IsDefault { get; set; }
        public Int32 LangCount { get; set; }
    }
}
