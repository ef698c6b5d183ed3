namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Voyage activity fuel details response
    /// </summary>
    public class VoyageActivityOverviewFuelDetailsResponse
    {
        /// <summary>
        /// Fuel type lookup identifier, displayed in details window
        /// </summary>
        public string plkIdFuelType { get; set; }

        /// <summary>
        /// Name of the fuel type, displayed in details window
        /// </summary>
        public string fuelTypeName { get; set; }

        /// <summary>
        /// Fuel consumption value, displayed in details window
        /// </summary>
        public float consumptionValue { get; set; }
    }
}
