namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class to fetch allotment fund request details
    /// </summary>
    public class FundRequestAllotmentDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string PayId { get; set; }

        /// <summary>
        /// Gets or sets the center identifier.
        /// </summary>
        /// <value>
        /// The center identifier.
        /// </value>
        public string CenterId { get; set; }

        /// <summary>
        /// Gets or sets the name of the center.
        /// </summary>
        /// <value>
        /// The name of the center.
        /// </value>
        public string CenterName { get; set; }

        /// <summary>
        /// Gets or sets the account code.
        /// </summary>
        /// <value>
        /// The account code.
        /// </value>
        public string AccountCode { get; set; }

        /// <summary>
        /// Gets or sets the allotment identifier.
        /// </summary>
        /// <value>
        /// The allotment identifier.
        /// </value>
        public string AllotmentId { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is bank charge line.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is bank charge line; otherwise, <c>false</c>.
        /// </value>
        public bool IsBankChargeLine { get; set; }

        #endregion
    }
}
