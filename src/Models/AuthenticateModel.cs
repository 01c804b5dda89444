/*
 * Carries a login and password pair, both marked Required for model validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Service.Models
{
    public class AuthenticateModel
    {
        [Required]
        public string Login { get; set; }

        [Required]
        public string Pass { get; set; }
    }
}
