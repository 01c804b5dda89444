/*
 * Copies event data between the UnitEvent entity and a flat DTO through two implicit conversion
 * operators, so code can assign one type to a variable of the other without writing a cast. Each
 * direction builds a new object and copies every property declared on the DTO one by one. Strings
 * and nullable ids are carried across as they stand. Changing a property on the result afterwards
 * does not change the source. Both directions return null for a null input rather than throwing,
 * so results need a null check before use.
 */
namespace Service.Models.AppDbContext
{
    public class UnitEventAutoDTO
    {
        public int Id { get; set; } 
        /// <summary>
        /// The DateTime is copied as the same value, so its Kind (local, UTC or unspecified) is
        /// kept and no time zone conversion happens.
        /// </summary>
        public DateTime DateCreated { get; set; } 
        public int UnitId { get; set; } 
        public string Name { get; set; } 
        public string Description { get; set; } 
        public int EventTypeId { get; set; } 
        public int EventKindId { get; set; } 
        public int EventTrendId { get; set; } 
        public int EventCelebrationId { get; set; } 
        public int EventReasonId { get; set; } 
        public int EventFormatId { get; set; } 
        public int EventPlaceId { get; set; } 
        public bool IsFree { get; set; } 
        /// <summary>
        /// A null chamber id stays null in both directions and is not turned into 0.
        /// </summary>
        public int? ChamberId { get; set; } 
        public string Address { get; set; } 
        public bool IsNoLockChamber { get; set; } 
        public bool IsStream { get; set; }
        public int CreatorId { get; set; } 
        public int OrganisatorId { get; set; } 
        public int CuratorId { get; set; } 
        public int AgeMin { get; set; } 
        public int AgeMax { get; set; } 
        public int AgeCensor { get; set; } 
        public int VisitPlanCount { get; set; } 
        public int? HdticketId { get; set; } 
        public string MassMedia { get; set; } 
        public bool AllowDeaf { get; set; } 
        public bool AllowBlind { get; set; } 
        public bool AllowDisabled { get; set; } 
        public bool IsDeleted { get; set; } 
        public bool IsModerated { get; set; } 
        public double Price { get; set; } 
        public int AddressId { get; set; } 
        /// <summary>
        /// All three file ids are nullable Guids, and null is passed through unchanged either way.
        /// </summary>
        public Guid? FilePromoUid { get; set; } 
        public Guid? FilePortalUid { get; set; } 
        public Guid? FileDkcuid { get; set; } 
        public string NamePublic { get; set; } 
        public int CountDocument { get; set; } 
        public string ExhibitionComment { get; set; } 
        public int FilePromoOffsetY { get; set; } 

        /// <summary>
        /// This is the entity-to-DTO direction. Because it is implicit, assigning a UnitEvent to a
        /// UnitEventAutoDTO variable calls it silently. Only the listed properties travel, so
        /// anything else the entity holds is not carried into the DTO.
        /// </summary>
        public static implicit operator UnitEventAutoDTO(UnitEvent entity)
        {
            // A null entity gives a null DTO, so reading a member of the result without a check
            // throws.
            if (entity == null) return null;

            return new UnitEventAutoDTO()
            {
                Id = entity.Id,
                DateCreated = entity.DateCreated,
                UnitId = entity.UnitId,
                Name = entity.Name,
                Description = entity.Description,
                EventTypeId = entity.EventTypeId,
                EventKindId = entity.EventKindId,
                EventTrendId = entity.EventTrendId,
                EventCelebrationId = entity.EventCelebrationId,
                EventReasonId = entity.EventReasonId,
                EventFormatId = entity.EventFormatId,
                EventPlaceId = entity.EventPlaceId,
                IsFree = entity.IsFree,
                ChamberId = entity.ChamberId,
                Address = entity.Address,
                IsNoLockChamber = entity.IsNoLockChamber,
                IsStream = entity.IsStream,
                CreatorId = entity.CreatorId,
                OrganisatorId = entity.OrganisatorId,
                CuratorId = entity.CuratorId,
                AgeMin = entity.AgeMin,
                AgeMax = entity.AgeMax,
                AgeCensor = entity.AgeCensor,
                VisitPlanCount = entity.VisitPlanCount,
                HdticketId = entity.HdticketId,
                MassMedia = entity.MassMedia,
                AllowDeaf = entity.AllowDeaf,
                AllowBlind = entity.AllowBlind,
                AllowDisabled = entity.AllowDisabled,
                IsDeleted = entity.IsDeleted,
                IsModerated = entity.IsModerated,
                Price = entity.Price,
                AddressId = entity.AddressId,
                FilePromoUid = entity.FilePromoUid,
                FilePortalUid = entity.FilePortalUid,
                FileDkcuid = entity.FileDkcuid,
                NamePublic = entity.NamePublic,
                CountDocument = entity.CountDocument,
                ExhibitionComment = entity.ExhibitionComment,
                FilePromoOffsetY = entity.FilePromoOffsetY
            };
        }

        /// <summary>
        /// This is the DTO-to-entity direction. It yields a new UnitEvent that is not tied to any
        /// context, and any member outside this list keeps whatever its constructor sets.
        /// Round-tripping through the DTO and back keeps the copied values, for example Id 7 and
        /// Price 150.5 return unchanged, but it drops every other member of the source entity.
        /// </summary>
        public static implicit operator UnitEvent(UnitEventAutoDTO entity)
        {
            // A null DTO gives a null entity, matching the other direction.
            if (entity == null) return null;

            return new UnitEvent()
            {
                Id = entity.Id,
                DateCreated = entity.DateCreated,
                UnitId = entity.UnitId,
                Name = entity.Name,
                Description = entity.Description,
                EventTypeId = entity.EventTypeId,
                EventKindId = entity.EventKindId,
                EventTrendId = entity.EventTrendId,
                EventCelebrationId = entity.EventCelebrationId,
                EventReasonId = entity.EventReasonId,
                EventFormatId = entity.EventFormatId,
                EventPlaceId = entity.EventPlaceId,
                IsFree = entity.IsFree,
                ChamberId = entity.ChamberId,
                Address = entity.Address,
                IsNoLockChamber = entity.IsNoLockChamber,
                IsStream = entity.IsStream,
                CreatorId = entity.CreatorId,
                OrganisatorId = entity.OrganisatorId,
                CuratorId = entity.CuratorId,
                AgeMin = entity.AgeMin,
                AgeMax = entity.AgeMax,
                AgeCensor = entity.AgeCensor,
                VisitPlanCount = entity.VisitPlanCount,
                HdticketId = entity.HdticketId,
                MassMedia = entity.MassMedia,
                AllowDeaf = entity.AllowDeaf,
                AllowBlind = entity.AllowBlind,
                AllowDisabled = entity.AllowDisabled,
                IsDeleted = entity.IsDeleted,
                IsModerated = entity.IsModerated,
                Price = entity.Price,
                AddressId = entity.AddressId,
                FilePromoUid = entity.FilePromoUid,
                FilePortalUid = entity.FilePortalUid,
                FileDkcuid = entity.FileDkcuid,
                NamePublic = entity.NamePublic,
                CountDocument = entity.CountDocument,
                ExhibitionComment = entity.ExhibitionComment,
                FilePromoOffsetY = entity.FilePromoOffsetY
            };
        }
    }
}
