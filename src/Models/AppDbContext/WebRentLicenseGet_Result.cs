/*
 * Carries one license record: creation, update and expiry times, two login ids (LoginID and
 * LoginIDGiven), a unit id and an IsEditAllowed flag; no field is nullable.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRentLicenseGet_Result
    {

        public int ID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public System.DateTime DateUpdated { get; set; }
        public System.DateTime DateExpired { get; set; }
        public int LoginID { get; set; }
        public int LoginIDGiven { get; set; }
        public int UnitID { get; set; }
        public bool IsEditAllowed { get; set; }
    }
}
