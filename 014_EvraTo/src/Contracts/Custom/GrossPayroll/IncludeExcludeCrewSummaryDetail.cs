namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for fetching include exclude crew details.
    /// </summary>
    public class IncludeExcludeCrewSummaryDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the crew onboard count.
        /// </summary>
        /// <value>
        /// The crew onboard count.
        /// </value>
        public int CrewOnboardCount { get; set; }

        /// <summary>
        /// Gets or sets the active in payroll count.
        /// </summary>
        /// <value>
        /// The active in payroll count.
        /// </value>
        public int ActiveInPayrollCount { get; set; }

        /// <summary>
        /// Gets or sets the excluded count.
        /// </summary>
        /// <value>
        /// The excluded count.
        /// </value>
        public int ExcludedCount { get; set; }

        /// <summary>
        /// Gets or sets the mismatched crew count.
        /// </summary>
        /// <value>
        /// The mismatched crew count.
        /// </value>
        public int MismatchedCrewCount { get; set; }

        /// <summary>
        /// Gets or sets the pending onboard sync count.
        /// </summary>
        /// <value>
        /// The pending onboard sync count.
        /// </value>
        public int PendingOnboardSyncCount { get; set; }

        #endregion Public Properties
    }
}
