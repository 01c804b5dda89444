/*
 * Plain pair of an integer ID and a string value.
 */
namespace Service.Models.DTO
{
    public class SimpleIDStringValueDTO
    {
        public int ID { get; set; }
        public string Value { get; set; }
    }
}
