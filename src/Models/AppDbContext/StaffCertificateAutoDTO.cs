/*
 * A flat copy of StaffCertificate without the Login navigation, converted in both directions by
 * implicit operators. Each operator allocates a new object and maps null to null.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StaffCertificateAutoDTO
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateIssue { get; set; }
        /// <summary>
        /// No length limits are declared here. Values of Number, Name and Description longer than
        /// the entity's 255, 255 and 2000 characters pass through conversion unchanged and are only
        /// limited where the entity's annotations are checked.
        /// </summary>
        public string Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public static implicit operator StaffCertificateAutoDTO(StaffCertificate entity) {
            if (entity == null) return null;
            return new StaffCertificateAutoDTO()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                DateIssue = entity.DateIssue,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
            };
        }
        /// <summary>
        /// The entity built here has only LoginId set, and its Login navigation stays null.
        /// </summary>
        public static implicit operator StaffCertificate(StaffCertificateAutoDTO entity) {
            if (entity == null) return null;
            return new StaffCertificate()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                DateIssue = entity.DateIssue,
                Number = entity.Number,
                Name = entity.Name,
                Description = entity.Description,
            };
        }
    }
}
