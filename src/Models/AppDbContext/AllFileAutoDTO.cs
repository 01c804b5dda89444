/*
 * Mirrors AllFile field for field and converts both ways through implicit operators, so assigning
 * one type to the other copies silently. Each conversion returns a new object, never the instance
 * it was given.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
#pragma warning disable CS1591
#nullable disable
namespace Service.Models.AppDbContext {
    public class AllFileAutoDTO
    {
        public Guid Uid { get; set; }
        public DateTime DateCreated { get; set; }
        public string FileName { get; set; }
        public string FileBase64 { get; set; }
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Null in gives null out. IsDeleted is copied unchanged, so a row flagged as deleted
        /// converts with the flag still set. FileBase64 is passed over as the same string, not
        /// decoded or re-encoded.
        /// </summary>
        public static implicit operator AllFileAutoDTO(AllFile entity)
        {
            if (entity == null) return null;
            return new AllFileAutoDTO {
                Uid = entity.Uid,
                DateCreated = entity.DateCreated,
                FileName = entity.FileName,
                FileBase64 = entity.FileBase64,
                IsDeleted = entity.IsDeleted,
            };
        }

        /// <summary>
        /// Rebuilds an AllFile with the same Uid, so the new object carries the original key.
        /// </summary>
        public static implicit operator AllFile(AllFileAutoDTO entity)
        {
            if (entity == null) return null;
            return new AllFile {
                Uid = entity.Uid,
                DateCreated = entity.DateCreated,
                FileName = entity.FileName,
                FileBase64 = entity.FileBase64,
                IsDeleted = entity.IsDeleted,
            };
        }
    }
}
