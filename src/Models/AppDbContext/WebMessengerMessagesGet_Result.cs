/*
 * Carries one messenger message with the author's login id, name parts, photo url, phone and
 * email, so each record shows its author without another lookup. FileID is nullable and may be
 * unset.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebMessengerMessagesGet_Result
    {

        public int ID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string Message { get; set; }
        public bool IsRead { get; set; }
        public int ServiceTypeID { get; set; }
        public Nullable<int> FileID { get; set; }
        public string FileName { get; set; }
        public int AuthorLoginID { get; set; }
        public string AuthorName { get; set; }
        public string AuthorLastname { get; set; }
        public string AuthorMiddleName { get; set; }
        public string AuthorPhotoUrl { get; set; }
        public string AuthorPhone { get; set; }
        public string AuthorEmail { get; set; }
    }
}
