/*
 * A type code and name, with a favorite flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputInfoBookTypesGet_Result
    {
        public String Code { get; set; }
        public String Name { get; set; }
        public Boolean IsFavorite { get; set; }
    }
}
