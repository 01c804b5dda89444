/*
 * Copies the five scalar fields of StaffVacation to and from a DTO through implicit operators.
 * Each operator returns a new instance, or null for null input, and the Login navigation is not
 * carried.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StaffVacationAutoDTO
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateStart { get; set; }
        public DateTime DateFinish { get; set; }
        /// <summary>
        /// Dates are copied as they are, DateTime Kind included, with no conversion between time
        /// zones.
        /// </summary>
        public static implicit operator StaffVacationAutoDTO(StaffVacation entity) {
            if (entity == null) return null;
            return new StaffVacationAutoDTO()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish,
            };
        }
        /// <summary>
        /// Converting back gives an entity with Login null and only LoginId set.
        /// </summary>
        public static implicit operator StaffVacation(StaffVacationAutoDTO entity) {
            if (entity == null) return null;
            return new StaffVacation()
            {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                DateStart = entity.DateStart,
                DateFinish = entity.DateFinish,
            };
        }
    }
}
