/*
 * A flat copy of the scalar fields of StaffOrder with implicit conversions in both directions.
 * Each conversion builds a new object, maps null to null and leaves out both AuthLogin
 * navigations.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class StaffOrderAutoDTO
    {
        public int Id { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// LoginId is kept nullable so that a null value survives conversion in both directions
        /// instead of becoming 0.
        /// </summary>
        public int? LoginId { get; set; }
        public int CreatorLoginId { get; set; }
        public int TypeId { get; set; }
        public string Text { get; set; }
        public string Number { get; set; }
        public static implicit operator StaffOrderAutoDTO(StaffOrder entity) {
            if (entity == null) return null;
            return new StaffOrderAutoDTO()
            {
                Id = entity.Id,
                DateCreated = entity.DateCreated,
                LoginId = entity.LoginId,
                CreatorLoginId = entity.CreatorLoginId,
                TypeId = entity.TypeId,
                Text = entity.Text,
                Number = entity.Number,
            };
        }
        /// <summary>
        /// The resulting entity has CreatorLogin and Login unset, so only the key values
        /// CreatorLoginId and LoginId carry the links.
        /// </summary>
        public static implicit operator StaffOrder(StaffOrderAutoDTO entity) {
            if (entity == null) return null;
            return new StaffOrder()
            {
                Id = entity.Id,
                DateCreated = entity.DateCreated,
                LoginId = entity.LoginId,
                CreatorLoginId = entity.CreatorLoginId,
                TypeId = entity.TypeId,
                Text = entity.Text,
                Number = entity.Number,
            };
        }
    }
}
