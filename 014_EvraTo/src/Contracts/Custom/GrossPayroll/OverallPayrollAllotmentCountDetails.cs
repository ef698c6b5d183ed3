namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching allotment status count details.
    /// </summary>
    public class OverallPayrollAllotmentCountDetails
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the funding status identifier.
        /// </summary>
        /// <value>
        /// The funding status identifier.
        /// </value>
        public string FundingStatusId { get; set; }

        /// <summary>
        /// Gets or sets the funding status description.
        /// </summary>
        /// <value>
        /// The funding status description.
        /// </value>
        public string FundingStatusDescription { get; set; }

        /// <summary>
        /// Gets or sets the allotment count.
        /// </summary>
        /// <value>
        /// The allotment count.
        /// </value>
        public int AllotmentCount { get; set; }

        /// <summary>
        /// Gets or sets the funding status color.
        /// </summary>
        /// <value>
        /// The funding status color.
        /// </value>
        public string FundingStatusColor { get; set; }

        #endregion
    }
}
