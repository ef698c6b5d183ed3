namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// request to add extra crew
    /// </summary>
    public class ExtraCrewAddRequest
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
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PecId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        #endregion
    }
}
