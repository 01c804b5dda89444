/*
 * Holds one login account: identifier, creation time, login name, stored password values with
 * their salt, and an expiry time. It also links to the account's extended profile, roles,
 * messages, staff records, events and units. Every collection navigation starts as an empty list,
 * so code can add to it on a new instance without a null check. The single AuthLoginExtend
 * reference starts null.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AuthLogin
    {

        public int Id { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Login { get; set; }
        public string PassMd5 { get; set; }
        public string PassSalt { get; set; }
        public System.DateTime Expired { get; set; }

        /// <summary>
        /// One-to-one profile; the extend class carries both a LoginId value and a Login reference
        /// back to an account.
        /// </summary>
        public virtual AuthLoginExtend AuthLoginExtend { get; set; }
        public virtual System.Collections.Generic.ICollection<AuthLoginRole> AuthLoginRoles { get; set; } = new System.Collections.Generic.List<AuthLoginRole>();
        public virtual System.Collections.Generic.ICollection<MessageNotification> MessageNotifications { get; set; } = new System.Collections.Generic.List<MessageNotification>();
        public virtual System.Collections.Generic.ICollection<Message> Messages { get; set; } = new System.Collections.Generic.List<Message>();
        public virtual System.Collections.Generic.ICollection<MessengerDialogMember> MessengerDialogMembers { get; set; } = new System.Collections.Generic.List<MessengerDialogMember>();
        public virtual System.Collections.Generic.ICollection<StaffCertificate> StaffCertificates { get; set; } = new System.Collections.Generic.List<StaffCertificate>();
        public virtual System.Collections.Generic.ICollection<StaffContract> StaffContracts { get; set; } = new System.Collections.Generic.List<StaffContract>();
        /// <summary>
        /// StaffOrder refers to a login through two separate references, so its orders are held in
        /// two collections; one order can appear in both.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<StaffOrder> StaffOrderCreatorLogins { get; set; } = new System.Collections.Generic.List<StaffOrder>();
        public virtual System.Collections.Generic.ICollection<StaffOrder> StaffOrderLogins { get; set; } = new System.Collections.Generic.List<StaffOrder>();
        public virtual System.Collections.Generic.ICollection<StaffVacation> StaffVacations { get; set; } = new System.Collections.Generic.List<StaffVacation>();
        public virtual System.Collections.Generic.ICollection<UnitEventWorker> UnitEventWorkers { get; set; } = new System.Collections.Generic.List<UnitEventWorker>();
        public virtual System.Collections.Generic.ICollection<UnitHistoryOfHead> UnitHistoryOfHeads { get; set; } = new System.Collections.Generic.List<UnitHistoryOfHead>();
        public virtual System.Collections.Generic.ICollection<Unit> Units { get; set; } = new System.Collections.Generic.List<Unit>();
    }
}
