namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Describes one fuel tank. TankCapacity is nullable decimal, so a missing capacity stays null
    /// rather than zero, and no unit is stated here.
    /// </summary>
    public class VoyageFuelTankDetail
    {
        /// <summary>
        /// Property identifying the rob type id
        /// </summary>
        public string RobTypeId { get; set; }

        /// <summary>
        /// Property identifying the tank id
        /// </summary>
        public string TankId { get; set; }

        /// <summary>
        /// Property identifying the tank name
        /// </summary>
        public string TankName { get; set; }

        /// <summary>
        /// Property identifying the tank capacity
        /// </summary>
        public decimal? TankCapacity { get; set; }

        /// <summary>
        /// Property identifying the fuel type
        /// </summary>
        public string FuelType { get; set; }
    }
}
