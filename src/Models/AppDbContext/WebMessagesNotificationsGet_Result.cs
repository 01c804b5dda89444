/*
 * Carries one notification record joined with its message. It holds the notification's own ID and
 * MessageID, the type, target and dialog type ids, the message text and read state, a Name, and an
 * optional file id and name.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMessagesNotificationsGet_Result
    {

        public int ID { get; set; }
        public int MessageID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public int LoginID { get; set; }
        public int TypeID { get; set; }
        public int TargetID { get; set; }
        public int DialogTypeID { get; set; }
        public string Message { get; set; }
        public bool IsRead { get; set; }
        public int ServiceTypeID { get; set; }
        public string Name { get; set; }
        public Nullable<int> FileID { get; set; }
        public string FileName { get; set; }
    }
}
