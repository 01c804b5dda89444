/*
 * Describes one address row with its unit, areas, counts and an optional linked unit.
 */
namespace Service.Models.AppDbContext
{
    public class WebAdminAddressesGet_Result
    {
        public Int32 ID { get; set; }
        public String AddressFull { get; set; }
        public Int32 UnitID { get; set; }
        public String LogoImage { get; set; }
        public Double SquareFull { get; set; }
        public Double MaxPowerSupply { get; set; }
        public String UnitName { get; set; }
        /// <summary>
        /// The chamber counts are nullable, so an unknown count stays null instead of 0.
        /// </summary>
        public Nullable<Int32> ChamberCount { get; set; }
        public Nullable<Int32> ChamberRentCount { get; set; }
        public Int32 ConditionType { get; set; }
        /// <summary>
        /// UnitLinkedID is nullable and UnitLinkedName is a string, so both can be null together.
        /// </summary>
        public Nullable<Int32> UnitLinkedID { get; set; }
        public String UnitLinkedName { get; set; }
    }
}
