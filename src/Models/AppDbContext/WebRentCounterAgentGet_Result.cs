/*
 * Carries one counterparty record: owner and type ids, organisation names, justification, legal
 * and actual addresses, bank details and registration numbers. It also holds the agent's name,
 * phone, email, birth date and passport fields, a creation time, an IsDeleted flag and a RentDays
 * count.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebRentCounterAgentGet_Result
    {

        public int ID { get; set; }
        public int OwnerID { get; set; }
        public int CounteragentTypeID { get; set; }
        public string OrganisationName { get; set; }
        public string OrganisationNameFull { get; set; }
        public string Justification { get; set; }
        public string LegalAddress { get; set; }
        public string ActualAddress { get; set; }
        public string BankDetails { get; set; }
        public string INN { get; set; }
        public string KPP { get; set; }
        public string OGRN { get; set; }
        public string AgentName { get; set; }
        public string AgentPhone { get; set; }
        public string AgentEmail { get; set; }
        /// <summary>
        /// AgentDateOfBirth is the only nullable field. Every other value-type field defaults to
        /// zero, false or DateTime.MinValue when unset.
        /// </summary>
        public Nullable<System.DateTime> AgentDateOfBirth { get; set; }
        public string AgentPassportSerial { get; set; }
        public string AgentPassportIssuedBy { get; set; }
        public string EntrepreneurRegisterNumber { get; set; }
        public System.DateTime DateCreated { get; set; }
        public string AgentNameGenitive { get; set; }
        public bool IsDeleted { get; set; }
        public int RentDays { get; set; }
    }
}
