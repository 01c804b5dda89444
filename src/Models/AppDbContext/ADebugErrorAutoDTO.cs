/*
 * Carries the same seven values as ADebugError and converts between the two through implicit
 * operators. An assignment in either direction therefore copies every property with no visible
 * cast. Each conversion creates a new object. A DTO turned back into an entity is never the
 * original instance, so reference comparisons against a previously loaded ADebugError fail.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext {
    public class ADebugErrorAutoDTO
    {
        public int Id { get; set; }
        public int LoginId { get; set; }
        public DateTime DateCreated { get; set; }
        public string Message { get; set; }
        public string Module { get; set; }
        public string Method { get; set; }
        public string Params { get; set; }

        /// <summary>
        /// A null entity yields a null DTO instead of throwing, so an absent row passes straight
        /// through. Otherwise Id, LoginId and DateCreated are copied as values, and the four
        /// strings are copied as references.
        /// </summary>
        public static implicit operator ADebugErrorAutoDTO(ADebugError entity)
        {
            if (entity == null) return null;
            return new ADebugErrorAutoDTO {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                Message = entity.Message,
                Module = entity.Module,
                Method = entity.Method,
                Params = entity.Params,
            };
        }

        /// <summary>
        /// Maps in the other direction with the same null rule. Id is copied as is, so any key the
        /// DTO carries ends up on the new entity.
        /// </summary>
        public static implicit operator ADebugError(ADebugErrorAutoDTO entity)
        {
            if (entity == null) return null;
            return new ADebugError {
                Id = entity.Id,
                LoginId = entity.LoginId,
                DateCreated = entity.DateCreated,
                Message = entity.Message,
                Module = entity.Module,
                Method = entity.Method,
                Params = entity.Params,
            };
        }
    }
}
