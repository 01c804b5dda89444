/*
 * Carries one message record with author login id, time, text, read flag and optional file id and
 * name. IsRead is nullable here, unlike WebMessagesGet_Result.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMessagesGetOld_Result
    {

        public int ID { get; set; }
        public int LoginID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Message { get; set; }
        public Nullable<bool> IsRead { get; set; }
        public Nullable<int> FileID { get; set; }
        public string FileName { get; set; }
    }
}
