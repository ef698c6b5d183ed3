namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for crew service details.
    /// </summary>
    public class CrewServiceDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or sets the service identifier.
        /// </summary>
        /// <value>
        /// The service identifier.
        /// </value>
        public string ServiceId { get; set; }

        #endregion
    }
}
