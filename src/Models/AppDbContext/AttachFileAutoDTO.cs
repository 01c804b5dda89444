/*
 * Converts in both directions between the file entity and a flat copy of its five scalar fields,
 * implicitly, so either can be assigned where the other is expected. Null converts to null.
 * Navigation collections are not copied, so an entity built from a copy starts with empty lists.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AttachFileAutoDTO
    {

        public System.Guid Uid { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        public System.DateTime DateCreated { get; set; }

        public static implicit operator AttachFileAutoDTO(AttachFile entity)
        {
            if (entity == null)
                return null;

			return new AttachFileAutoDTO()
			{
				Uid = entity.Uid,
				FileName = entity.FileName,
				FilePath = entity.FilePath,
				FileSize = entity.FileSize,
				DateCreated = entity.DateCreated,
			};
        }

        public static implicit operator AttachFile(AttachFileAutoDTO entity)
        {
            if (entity == null)
                return null;

			return new AttachFile()
			{
				Uid = entity.Uid,
				FileName = entity.FileName,
				FilePath = entity.FilePath,
				FileSize = entity.FileSize,
				DateCreated = entity.DateCreated,
			};
        }
    }
}
