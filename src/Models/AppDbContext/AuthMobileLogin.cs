/*
 * Holds a mobile sign-in account with login name, password values, salt, token, an activity flag
 * and last sign-in time. UnitId, LastLogin and IsActive are nullable and may be unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthMobileLogin
    {
        public int Id { get; set; }
        public Nullable<int> UnitId { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Login { get; set; }
        public string PassHash { get; set; }
        public string PassSalt { get; set; }
        public Nullable<System.DateTime> LastLogin { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public string Token { get; set; }
        public string Pass { get; set; }
    }
}
