/*
 * A nullable count keyed by carry type ID.
 */
namespace Service.Models.AppDbContext
{
    public class WebDiaryInputConsultGet_Result
    {
        public Nullable<Int32> Count { get; set; }
        public Int32 CarryTypeID { get; set; }
    }
}
