/*
 * Carries one record with an id, a nullable owner id, deleted and record-unit flags, and a name.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebTestDataset1_Result
    {

        public int Id { get; set; }
        public Nullable<int> OwnerID { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRecordUnit { get; set; }
        public string Name { get; set; }
    }
}
