/*
 * Holds one unit's template text as a string, with a nullable IsInherit flag.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminConfigHDEmailTemplateGet_Result
    {
        public Boolean? IsInherit { get; set; }
        public Int32 UnitID { get; set; }
        public string HelpdeskEmailTemplate { get; set; }
    }
}
