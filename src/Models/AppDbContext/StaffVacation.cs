/*
 * An entity holding one vacation period for an AuthLogin, linked through LoginId and paired with
 * AuthLogin.StaffVacations. The class places no rule on the order of DateStart and DateFinish.
 */
#nullable disable
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Service.Models.AppDbContext
{
    /// <summary>
    /// Отпуска
    /// </summary>
    public class StaffVacation
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateFinish { get; set; }
        [ForeignKey(nameof(LoginId))]
        [InverseProperty(nameof(AuthLogin.StaffVacations))]
        public virtual AuthLogin Login { get; set; }
    }
}
