/*
 * Describes a stored file by identifier, name, path, size and creation time, and links it to the
 * events and report files that refer to it. The four navigation collections start as empty lists,
 * so code can add to them on a new instance without a null check.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class AttachFile
    {
        public System.Guid Uid { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        public System.DateTime DateCreated { get; set; }

        public virtual System.Collections.Generic.ICollection<UnitEvent> UnitEventFileDkcus { get; set; } = new System.Collections.Generic.List<UnitEvent>();
        public virtual System.Collections.Generic.ICollection<UnitEvent> UnitEventFilePortalUs { get; set; } = new System.Collections.Generic.List<UnitEvent>();
        public virtual System.Collections.Generic.ICollection<UnitEvent> UnitEventFilePromoUs { get; set; } = new System.Collections.Generic.List<UnitEvent>();
        public virtual System.Collections.Generic.ICollection<UnitEventReportFile> UnitEventReportFiles { get; set; } = new System.Collections.Generic.List<UnitEventReportFile>();
    }
}
