namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// A class representing the charterconsumptionhistory entity.
    /// </summary>
    public class CharterConsumptionHistory
    {
        /// <summary>
        /// Gets or sets HccId.
        /// </summary>
        public string HccId { get; set; }

        /// <summary>
        /// Gets or sets HchId.
        /// </summary>
        public string HchId { get; set; }

        /// <summary>
        /// Gets or sets ChtId.
        /// </summary>
        public string ChtId { get; set; }

        /// <summary>
        /// Gets or sets VesId.
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Gets or sets PlkIdFuelType.
        /// </summary>
        public string PlkIdFuelType { get; set; }

        /// <summary>
        /// Gets or sets FuelTypeDescription.
        /// </summary>
        public string FuelTypeDescription { get; set; }

        /// <summary>
        /// Gets or sets HccValue.
        /// </summary>
        public decimal? HccValue { get; set; }
    }
}
