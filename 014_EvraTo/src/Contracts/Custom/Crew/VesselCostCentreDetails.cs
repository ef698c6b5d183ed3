namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselCostCentreDetails
    /// </summary>
    public class VesselCostCentreDetails
    {
        /// <summary>
        /// Gets or Sets CostCentreId
        /// </summary>
        public string CostCentreId { get; set; }

        /// <summary>
        /// Gets or Sets CostCentreDescription
        /// </summary>
        public string CostCentreDescription { get; set; }

        /// <summary>
        /// Gets or Sets CcvId
        /// </summary>
        public string CcvId { get; set; }
    }
}
