namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching crew on-board vca status
    /// </summary>
    public class OnboardCrewVCAStatus
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the service identifier.
        /// </summary>
        /// <value>
        /// The service identifier.
        /// </value>
        public string ServiceId { get; set; }

        /// <summary>
        /// Gets or sets the payroll onboard status sort order.
        /// </summary>
        /// <value>
        /// The payroll onboard status sort order.
        /// </value>
        public decimal PayrollOBVCAStatusSortOrder { get; set; }

        /// <summary>
        /// Gets or sets the payroll status identifier.
        /// </summary>
        /// <value>
        /// The payroll status identifier.
        /// </value>
        public string PayrollStatusIdentifier { get; set; }

        /// <summary>
        /// Gets or sets the payroll status description.
        /// </summary>
        /// <value>
        /// The payroll status description.
        /// </value>
        public string PayrollStatusDescription { get; set; }

        #endregion
    }
}
