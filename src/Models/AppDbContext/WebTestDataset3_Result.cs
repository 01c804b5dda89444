/*
 * Has the same fields as the second test dataset shape: id, nullable OwnerID, two flags, a name
 * and a TotalRowCount integer.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebTestDataset3_Result
    {

        public int Id { get; set; }
        public Nullable<int> OwnerID { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRecordUnit { get; set; }
        public string Name { get; set; }
        public int TotalRowCount { get; set; }
    }
}
