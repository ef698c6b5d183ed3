namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// fund request details.
    /// </summary>
    public class FundRequestStatus
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the FRS identifier.
        /// </summary>
        /// <value>
        /// The FRS identifier.
        /// </value>
        public string FrsId { get; set; }

        /// <summary>
        /// Gets or sets the FRS status description.
        /// </summary>
        /// <value>
        /// The FRS status description.
        /// </value>
        public string FrsStatusDescription { get; set; }

        #endregion
    }
}
