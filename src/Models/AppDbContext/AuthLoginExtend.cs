/*
 * Holds the extended profile of one login: contact details, personal and employment data,
 * education and training records, a photo reference, and a root unit id. It links back to its
 * login through Login and to a unit through UnitRoot; both references start null on a new
 * instance.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthLoginExtend
    {

        public int LoginId { get; set; }
        public string WebSettings { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PasswordRestoreToken { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// IsMale is nullable, so an unknown value can be stored; Sex sits beside it as a plain
        /// int, and nothing here keeps the two in step.
        /// </summary>
        public Nullable<bool> IsMale { get; set; }
        public string Education { get; set; }
        public string DriveLicense { get; set; }
        public bool IsHasCar { get; set; }
        public string Disability { get; set; }
        public string ProfessionalTrainings { get; set; }
        public string Passport { get; set; }
        public string Address { get; set; }
        public string HonorRank { get; set; }
        public string OtherTrainings { get; set; }
        public int MaritalStatus { get; set; }
        public string AddressRegistation { get; set; }
        public System.DateTime DateBirth { get; set; }
        public string Lastname { get; set; }
        public string MiddleName { get; set; }
        public string Name { get; set; }
        public string Post { get; set; }
        public string Unit { get; set; }
        public int Sex { get; set; }
        public string Degree { get; set; }
        public string Qualification { get; set; }
        public string Specialty { get; set; }
        public string EducInst { get; set; }
        public string ProfRet { get; set; }
        public string AdvTraining { get; set; }
        public string Course { get; set; }
        public string Certificate { get; set; }
        public string Reward { get; set; }
        public string Gratitude { get; set; }
        public string EmployContract { get; set; }
        public string OrderEmploy { get; set; }
        public string PersonalPhone { get; set; }
        public string MaidenName { get; set; }
        /// <summary>
        /// PhotoId is nullable and PhotoUrl is a separate string; nothing in this class ties the
        /// two together.
        /// </summary>
        public Nullable<int> PhotoId { get; set; }
        public string PhotoUrl { get; set; }
        /// <summary>
        /// UnitRootId is a plain int, so every profile carries some unit id, zero by default.
        /// </summary>
        public int UnitRootId { get; set; }

        public virtual AuthLogin Login { get; set; }
        public virtual Unit UnitRoot { get; set; }
    }
}
