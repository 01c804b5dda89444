/*
 * A language code and name, with a default flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputInfoBookLangGet_Result
    {
        public String Code { get; set; }
        public String Name { get; set; }
        public Boolean IsDefault { get; set; }
    }
}
