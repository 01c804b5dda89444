/*
 * Plain pair of an integer ID and an integer value.
 */
namespace Service.Models.DTO
{
    public class SimpleIDIntValueDTO
    {
        public int ID { get; set; }
        public int Value { get; set; }
    }
}
