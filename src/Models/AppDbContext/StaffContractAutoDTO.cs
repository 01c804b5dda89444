/*
 * Mirrors the scalar fields of StaffContract and converts to and from it with implicit operators.
 * Each call returns a new instance, null input gives null, and the Login navigation is not
 * carried.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StaffContractAutoDTO
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public string Number { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateStart { get; set; }
        /// <summary>
        /// Null stays null in both directions, so a missing end date is kept instead of being
        /// replaced by DateTime.MinValue.
        /// </summary>
        public DateTime? DateExpired { get; set; }
        /// <summary>
        /// IsExternal is a plain bool, so a DTO that never sets it converts as false and cannot
        /// show that the value is missing.
        /// </summary>
        public bool IsExternal { get; set; }
        public static implicit operator StaffContractAutoDTO(StaffContract entity) {
            if (entity == null) return null;
            return new StaffContractAutoDTO()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                Number = entity.Number,
                DateCreated = entity.DateCreated,
                DateStart = entity.DateStart,
                DateExpired = entity.DateExpired,
                IsExternal = entity.IsExternal,
            };
        }
        public static implicit operator StaffContract(StaffContractAutoDTO entity) {
            if (entity == null) return null;
            return new StaffContract()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                Number = entity.Number,
                DateCreated = entity.DateCreated,
                DateStart = entity.DateStart,
                DateExpired = entity.DateExpired,
                IsExternal = entity.IsExternal,
            };
        }
    }
}
