/*
 * Groups three lists of query result rows, for book languages, book types and ages; each stays
 * null until assigned.
 */
using Service.Models.AppDbContext;

namespace Service.Models
{
    public class LibraryInputInfo
    {
        public List<WebDiaryInputInfoBookLangGet_Result> Langs { get; set; }
        public List<WebDiaryInputInfoBookTypesGet_Result> Books { get; set; }
        public List<WebDiaryInputInfoAgesGet_Result> Ages { get; set; }
    }
}
