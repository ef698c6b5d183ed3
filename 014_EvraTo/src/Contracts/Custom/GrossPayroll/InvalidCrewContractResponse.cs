namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model for Fetching InvalidCrewContractResponse
    /// </summary>
    public class InvalidCrewContractResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the set identifier.
        /// </summary>
        /// <value>
        /// The set identifier.
        /// </value>
        public string? SetId { get; set; }
        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string? PayId { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string? CrewId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        /// <value>
        /// The name of the vessel.
        /// </value>
        public string? VesselName { get; set; }
        /// <summary>
        /// Gets or sets the name of the crew forename.
        /// </summary>
        /// <value>
        /// The name of the crew forename.
        /// </value>
        public string? CrewForeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew middle.
        /// </summary>
        /// <value>
        /// The name of the crew middle.
        /// </value>
        public string? CrewMiddleName { get; set; }

        /// <summary>
        /// Gets or sets the name of the crew last.
        /// </summary>
        /// <value>
        /// The name of the crew last.
        /// </value>
        public string? CrewLastName { get; set; }

        /// <summary>
        /// Gets or sets the crew status.
        /// </summary>
        /// <value>
        /// The crew status.
        /// </value>
        public string? CrewStatus { get; set; }

        /// <summary>
        /// Gets or sets the contract count.
        /// </summary>
        /// <value>
        /// The contract count.
        /// </value>
        public int ContractCount { get; set; }
        /// <summary>
        /// Gets or sets the name of the rank.
        /// </summary>
        /// <value>
        /// The name of the rank.
        /// </value>
        public string? RankDescription { get; set; }

        #endregion
    }
}
