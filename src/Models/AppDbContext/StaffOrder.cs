/*
 * An entity with two links to AuthLogin: a required one through CreatorLoginId and an optional one
 * through LoginId. It has no Table attribute, so its table name follows EF Core conventions.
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
    /// Приказы работников
    /// </summary>
    public class StaffOrder
    {
        public int Id { get; set; }
        public DateTime DateCreated { get; set; }
        public int? LoginId { get; set; } // draft if null
        public int CreatorLoginId { get; set; }
        public int TypeId { get; set; }
        public string Text { get; set; }
        public string Number { get; set; }

        /// <summary>
        /// Because there are two navigations to the same type, the InverseProperty on each tells EF
        /// Core which AuthLogin collection belongs to which key. Without it the pairing is
        /// ambiguous.
        /// </summary>
        [ForeignKey(nameof(CreatorLoginId))]
        [InverseProperty(nameof(AuthLogin.StaffOrderCreatorLogins))]
        public virtual AuthLogin CreatorLogin { get; set; }
        [ForeignKey(nameof(LoginId))]
        [InverseProperty(nameof(AuthLogin.StaffOrderLogins))]
        public virtual AuthLogin Login { get; set; }
    }
}
