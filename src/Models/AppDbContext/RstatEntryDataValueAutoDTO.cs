/*
 * Copies every RstatEntryDataValue property into a DTO and back through implicit operators. Both
 * directions create a new object and return null for a null argument. Each of the eight properties
 * is assigned once, so a round trip gives back the same values.
 */
#nullable disable
using System;

namespace Service.Models.AppDbContext
{
    public class RstatEntryDataValueAutoDTO
    {
        public int Id { get; set; }
        public DateTime DateValue { get; set; }
        public int UnitId { get; set; }
        public int EntryId { get; set; }
        /// <summary>
        /// EntryName is shared by reference with the source object, and because strings are
        /// immutable the two copies stay independent.
        /// </summary>
        public string EntryName { get; set; }
        public int? RealIn { get; set; }
        public int? RealOut { get; set; }
        /// <summary>
        /// A DTO created with new and never filled has RetailsShopId 0 and DateValue
        /// DateTime.MinValue, while RealIn and RealOut are null.
        /// </summary>
        public int RetailsShopId { get; set; }
        public static implicit operator RstatEntryDataValueAutoDTO(RstatEntryDataValue entity) {
            if (entity == null) return null;
            return new RstatEntryDataValueAutoDTO()
            {
                Id = entity.Id,
                DateValue = entity.DateValue,
                UnitId = entity.UnitId,
                EntryId = entity.EntryId,
                EntryName = entity.EntryName,
                RealIn = entity.RealIn,
                RealOut = entity.RealOut,
                RetailsShopId = entity.RetailsShopId,
            };
        }
        public static implicit operator RstatEntryDataValue(RstatEntryDataValueAutoDTO entity) {
            if (entity == null) return null;
            return new RstatEntryDataValue()
            {
                Id = entity.Id,
                DateValue = entity.DateValue,
                UnitId = entity.UnitId,
                EntryId = entity.EntryId,
                EntryName = entity.EntryName,
                RealIn = entity.RealIn,
                RealOut = entity.RealOut,
                RetailsShopId = entity.RetailsShopId,
            };
        }
    }
}
