namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// VoyageEventFuelConsumptionDetailRes
    /// </summary>
    public class VoyageEventFuelConsumptionDetailRes
    {
        /// <summary>
        /// Gets or sets plkIdFuelType.
        /// </summary>
        public string plkIdFuelType { get; set; }

        /// <summary>
        /// Gets or sets fuelTypeName.
        /// </summary>
        public string fuelTypeName { get; set; }

        /// <summary>
        /// Gets or sets consumptionValue.
        /// </summary>
        public decimal? consumptionValue { get; set; }

        /// <summary>
        /// Gets or sets spaId.
        /// </summary>
        public string spaId { get; set; }

        /// <summary>
        /// Gets or sets psfId.
        /// </summary>
        public string psfId { get; set; }
    }
}
