/*
 * Carries the id of one unit marked as a favorite.
 */
namespace Service.Models.AppDbContext
{
    public partial class WebStaffUnitsFavoriteGet_Result
    {
        public int UnitID { get; set; }
    }
}
