/*
 * Carries one record with an id, a nullable owner id, two flags and a name, plus a TotalRowCount
 * integer.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebTestDataset2_Result
    {

        public int Id { get; set; }
        public Nullable<int> OwnerID { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRecordUnit { get; set; }
        public string Name { get; set; }
        public int TotalRowCount { get; set; }
    }
}
