/*
 * Carries one dialog record combined with one member's profile details: name parts, photo, phone,
 * email, root unit and environment name, head of unit and position. It also holds a summary of the
 * last message and an unread message count.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMessengerDialogsGet_Result
    {

        public int ID { get; set; }
        public int CreatorLoginID { get; set; }
        public string GroupName { get; set; }
        public string GroupImagePath { get; set; }
        public int TypeID { get; set; }
        /// <summary>
        /// TargetID, MemberHeadOfUnitID and LastMessageDateCreated are nullable and may be unset.
        /// The other ids are plain ints that default to zero.
        /// </summary>
        public Nullable<int> TargetID { get; set; }
        public int MemberLoginID { get; set; }
        public string MemberName { get; set; }
        public string MemberLastname { get; set; }
        public string MemberMiddleName { get; set; }
        public string MemberPhotoUrl { get; set; }
        public string MemberPhone { get; set; }
        public string MemberEmail { get; set; }
        public int MemberUnitRootID { get; set; }
        public string MemberRootEnvironmentName { get; set; }
        public Nullable<int> MemberHeadOfUnitID { get; set; }
        public string MemberHeadOfUnitName { get; set; }
        public string MemberPositionName { get; set; }
        public int MaxMessageID { get; set; }
        public int LastMessageID { get; set; }
        public int LastMessageLoginID { get; set; }
        public Nullable<System.DateTime> LastMessageDateCreated { get; set; }
        public string LastMessage { get; set; }
        public int UnreadMessageCount { get; set; }
    }
}
