/*
 * Named item with an inherit flag and an optional unit ID.
 */
namespace Service.Models.DTO
{
    public class DirectoryItem
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public bool IsInherit { get; set; }
        public int? UnitID { get; set; }
    }
}
