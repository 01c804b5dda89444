/*
 * An entity mapped to the StaffCertificate table. Each certificate is tied to one AuthLogin
 * through the required LoginId, and its string lengths are capped by annotations.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Удостоверения, Аттестаты, Сертификаты
    /// </summary>
    [Table("StaffCertificate")]
    public class StaffCertificate
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateIssue { get; set; }
        [StringLength(255)]
        public string Number { get; set; }
        [StringLength(255)]
        public string Name { get; set; }
        [StringLength(2000)]
        public string Description { get; set; }

        /// <summary>
        /// ForeignKey makes LoginId the key for this navigation, and InverseProperty pairs it with
        /// AuthLogin.StaffCertificates, so both sides describe one relationship.
        /// </summary>
        [ForeignKey(nameof(LoginId))]
        [InverseProperty(nameof(AuthLogin.StaffCertificates))]
        public virtual AuthLogin Login { get; set; }
    }
}
