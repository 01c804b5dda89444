/*
 * Carries one equipment item: name, an integer Unit, unit type, cost, chapter, and an
 * IsShowOnRentCreate flag.
 */
namespace Service.Models.AppDbContext
{
    public partial class WebRentEquipmentGet_Result
    {

        public int ID { get; set; }
        public string Name { get; set; }
        public int Unit { get; set; }
        public string UnitType { get; set; }
        public double Cost { get; set; }
        public string Chapter { get; set; }
        public bool IsShowOnRentCreate { get; set; }
    }
}
