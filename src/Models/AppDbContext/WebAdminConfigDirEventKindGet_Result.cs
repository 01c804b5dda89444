/*
 * Same four-field shape as the celebration entry: nullable IsInherit, UnitID, ID and Name.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminConfigDirEventKindGet_Result
    {
        public Boolean? IsInherit { get; set; }
        public Int32 UnitID { get; set; }
        public Int32 ID { get; set; }
        public string Name { get; set; }
    }
}
