/*
 * Plain pair of an integer ID and a name string.
 */
namespace Service.Models.DTO
{
    public class SimpleIDNameDTO
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
