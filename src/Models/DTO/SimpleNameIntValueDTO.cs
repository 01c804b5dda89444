/*
 * Plain pair of a name string and an integer value.
 */
namespace Service.Models.DTO
{
    public class SimpleNameIntValueDTO
    {
        public string Name { get; set; }
        public int Value { get; set; }
    }
}
