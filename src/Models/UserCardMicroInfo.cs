
/*
 * Short user card holding an ID, name parts, a photo URL, a phone number and an email.
 */
namespace Service.Models
{
    public class UserCardMicroInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string PhotoUrl { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Starts with ID -1 and empty strings instead of 0 and nulls, so the string members can be
        /// read without null checks until something sets them to null.
        /// </summary>
        public UserCardMicroInfo()
        {
            ID = -1;
            Name = "";
            LastName = "";
            MiddleName = "";
            PhotoUrl = "";
            Phone = "";
            Email = "";
        }
    }
}
