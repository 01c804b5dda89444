/*
 * Mirrors RstatDataValue field for field and converts to and from it with implicit operators. Each
 * operator creates a new instance and passes a null argument through as null.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class RstatDataValueAutoDTO
    {
        public int Id { get; set; }
        public int UnitId { get; set; }
        public int RetailsShopId { get; set; }
        public DateTime DateValue { get; set; }
        /// <summary>
        /// RealIn and RealOut stay nullable in the DTO, so a missing value is copied as null rather
        /// than turned into 0.
        /// </summary>
        public int? RealIn { get; set; }
        public int? RealOut { get; set; }
        public static implicit operator RstatDataValueAutoDTO(RstatDataValue entity) {
            if (entity == null) return null;
            return new RstatDataValueAutoDTO()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                RetailsShopId = entity.RetailsShopId,
                DateValue = entity.DateValue,
                RealIn = entity.RealIn,
                RealOut = entity.RealOut,
            };
        }
        /// <summary>
        /// A field added to RstatDataValue needs a matching property here and a line in both
        /// operators, or its value is lost on a round trip through the DTO.
        /// </summary>
        public static implicit operator RstatDataValue(RstatDataValueAutoDTO entity) {
            if (entity == null) return null;
            return new RstatDataValue()
            {
                Id = entity.Id,
                UnitId = entity.UnitId,
                RetailsShopId = entity.RetailsShopId,
                DateValue = entity.DateValue,
                RealIn = entity.RealIn,
                RealOut = entity.RealOut,
            };
        }
    }
}
