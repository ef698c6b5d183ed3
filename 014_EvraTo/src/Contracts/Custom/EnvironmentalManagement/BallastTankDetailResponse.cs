/*
 * Describes one tank row returned by a tank-detail lookup, with identifiers, name, type, location,
 * capacity, quantity and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class BallastTankDetailResponse
    {
        public string EidId { get; set; }
        public string EnhId { get; set; }
        public string TankId { get; set; }
        public string TankName { get; set; }
        public string TankTypeId { get; set; }
        public string TankType { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Capacity and quantity are nullable, so a missing figure stays null rather than reading
        /// as zero.
        /// </summary>
        public decimal? TankCapacity { get; set; }
        public decimal? Quantity { get; set; }
        public bool IsDeleted { get; set; }
        public string FuelTankType { get; set; }
    }
}
