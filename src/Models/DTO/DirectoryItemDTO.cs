/*
 * Pairs an integer Value with a display Name.
 */
namespace Service.Models.DTO
{
    public class DirectoryItemDTO
    {
        public int Value { get; set; }
        public string Name { get; set; }
    }
}
