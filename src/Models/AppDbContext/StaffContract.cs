/*
 * An entity for the StaffContract table that links a contract to one AuthLogin by LoginId.
 * DateExpired is nullable, so a contract may have no end date set.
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
    /// Договора
    /// </summary>
    [Table("StaffContract")]
    public class StaffContract
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        [StringLength(255)]
        public string Number { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime? DateExpired { get; set; }
        public bool IsExternal { get; set; }

        /// <summary>
        /// InverseProperty pairs this navigation with AuthLogin.StaffContracts, so EF Core treats
        /// both as one relationship keyed by LoginId.
        /// </summary>
        [ForeignKey(nameof(LoginId))]
        [InverseProperty(nameof(AuthLogin.StaffContracts))]
        public virtual AuthLogin Login { get; set; }
    }
}
