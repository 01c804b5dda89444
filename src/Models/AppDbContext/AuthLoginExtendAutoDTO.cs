/*
 * Mirrors the forty-two scalar profile fields of the login extend entity and converts between the
 * two types implicitly in either direction. Each operator maps null to null; otherwise it builds a
 * fresh object and copies every field by name. The Login and UnitRoot navigations are not copied.
 * An entity made from this type therefore has both references null, and only the key values
 * LoginId and UnitRootId point at related rows.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthLoginExtendAutoDTO
    {

        /// <summary>
        /// LoginId is copied unchanged both ways, so a round trip keeps the link to the same login.
        /// </summary>
        public int LoginId { get; set; }
        public string WebSettings { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string PasswordRestoreToken { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Nullable flag: a missing value stays missing through either conversion rather than
        /// turning into false.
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
        /// <summary>
        /// DateBirth is not nullable. A copy built without setting it carries DateTime.MinValue,
        /// and converting it back writes that value into the entity.
        /// </summary>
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
        /// PhotoId stays null when unset; both conversions pass null through unchanged.
        /// </summary>
        public Nullable<int> PhotoId { get; set; }
        public string PhotoUrl { get; set; }
        public int UnitRootId { get; set; }


        /// <summary>
        /// Builds the flat copy from an entity and returns null for a null entity, so a missing
        /// profile stays missing instead of throwing.
        /// </summary>
        public static implicit operator AuthLoginExtendAutoDTO(AuthLoginExtend entity)
        {
            if (entity == null)
                return null;

			// Field-by-field copy that takes strings and nullable values as they are. Strings are
			// immutable, so later reassigning a field on either object does not reach the other.
			return new AuthLoginExtendAutoDTO()
			{
				LoginId = entity.LoginId,
				WebSettings = entity.WebSettings,
				Email = entity.Email,
				Phone = entity.Phone,
				PasswordRestoreToken = entity.PasswordRestoreToken,
				IsDeleted = entity.IsDeleted,
				IsMale = entity.IsMale,
				Education = entity.Education,
				DriveLicense = entity.DriveLicense,
				IsHasCar = entity.IsHasCar,
				Disability = entity.Disability,
				ProfessionalTrainings = entity.ProfessionalTrainings,
				Passport = entity.Passport,
				Address = entity.Address,
				HonorRank = entity.HonorRank,
				OtherTrainings = entity.OtherTrainings,
				MaritalStatus = entity.MaritalStatus,
				AddressRegistation = entity.AddressRegistation,
				DateBirth = entity.DateBirth,
				Lastname = entity.Lastname,
				MiddleName = entity.MiddleName,
				Name = entity.Name,
				Post = entity.Post,
				Unit = entity.Unit,
				Sex = entity.Sex,
				Degree = entity.Degree,
				Qualification = entity.Qualification,
				Specialty = entity.Specialty,
				EducInst = entity.EducInst,
				ProfRet = entity.ProfRet,
				AdvTraining = entity.AdvTraining,
				Course = entity.Course,
				Certificate = entity.Certificate,
				Reward = entity.Reward,
				Gratitude = entity.Gratitude,
				EmployContract = entity.EmployContract,
				OrderEmploy = entity.OrderEmploy,
				PersonalPhone = entity.PersonalPhone,
				MaidenName = entity.MaidenName,
				PhotoId = entity.PhotoId,
				PhotoUrl = entity.PhotoUrl,
				UnitRootId = entity.UnitRootId,
			};
        }

        /// <summary>
        /// Builds a new entity from the flat copy, null for null. The result carries only scalar
        /// values, with Login and UnitRoot left null.
        /// </summary>
        public static implicit operator AuthLoginExtend(AuthLoginExtendAutoDTO entity)
        {
            if (entity == null)
                return null;

			// A field added to either class must be added to both object initialisers, or the
			// conversion silently drops it.
			return new AuthLoginExtend()
			{
				LoginId = entity.LoginId,
				WebSettings = entity.WebSettings,
				Email = entity.Email,
				Phone = entity.Phone,
				PasswordRestoreToken = entity.PasswordRestoreToken,
				IsDeleted = entity.IsDeleted,
				IsMale = entity.IsMale,
				Education = entity.Education,
				DriveLicense = entity.DriveLicense,
				IsHasCar = entity.IsHasCar,
				Disability = entity.Disability,
				ProfessionalTrainings = entity.ProfessionalTrainings,
				Passport = entity.Passport,
				Address = entity.Address,
				HonorRank = entity.HonorRank,
				OtherTrainings = entity.OtherTrainings,
				MaritalStatus = entity.MaritalStatus,
				AddressRegistation = entity.AddressRegistation,
				DateBirth = entity.DateBirth,
				Lastname = entity.Lastname,
				MiddleName = entity.MiddleName,
				Name = entity.Name,
				Post = entity.Post,
				Unit = entity.Unit,
				Sex = entity.Sex,
				Degree = entity.Degree,
				Qualification = entity.Qualification,
				Specialty = entity.Specialty,
				EducInst = entity.EducInst,
				ProfRet = entity.ProfRet,
				AdvTraining = entity.AdvTraining,
				Course = entity.Course,
				Certificate = entity.Certificate,
				Reward = entity.Reward,
				Gratitude = entity.Gratitude,
				EmployContract = entity.EmployContract,
				OrderEmploy = entity.OrderEmploy,
				PersonalPhone = entity.PersonalPhone,
				MaidenName = entity.MaidenName,
				PhotoId = entity.PhotoId,
				PhotoUrl = entity.PhotoUrl,
				UnitRootId = entity.UnitRootId,
			};
        }
    }
}
