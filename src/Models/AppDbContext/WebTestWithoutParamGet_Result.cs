/*
 * Carries one record with an id, a nullable owner id, IsDeleted and IsRecordUnit flags and a name,
 * with no row count field.
 */
using System;

namespace Service.Models.AppDbContext
{
    public partial class WebTestWithoutParamGet_Result
    {
        
        public int Id { get; set; }
        public Nullable<int> OwnerID { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsRecordUnit { get; set; }
        public string Name { get; set; }
    }
}
