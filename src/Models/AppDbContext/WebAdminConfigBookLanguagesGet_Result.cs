/*
 * Describes one language entry keyed by Code, with selection and default flags and a count.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminConfigBookLanguagesGet_Result
    {
        public String Code { get; set; }
        public String Name { get; set; }
        /// <summary>
        /// IsChosen is nullable, unlike IsInherit and IsDefault, so it alone can be unset.
        /// </summary>
        public Boolean? IsChosen { get; set; }
        public Boolean IsInherit { get; set; }
        public Boolean IsDefault { get; set; }
        public Nullable<Int32> CountFull { get; set; }
    }
}
