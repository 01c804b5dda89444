/*
 * Carries one message record with author login id, time, text, read flag, service type, and a file
 * name. FileID is null when the record has no file id.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMessagesGet_Result
    {

        public int ID { get; set; }
        public int LoginID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Message { get; set; }
        public bool IsRead { get; set; }
        public int ServiceTypeID { get; set; }
        public Nullable<int> FileID { get; set; }
        public string FileName { get; set; }
    }
}
