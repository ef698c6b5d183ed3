namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for payroll status and count
    /// </summary>
    public class OverallPayrollStatusVesselCount
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the on board trans pending from vessels count.
        /// </summary>
        /// <value>
        /// The on board trans pending from vessel count.
        /// </value>
        public int OnBoardTransPendingFromVesselCount { get; set; }

        /// <summary>
        /// Gets or sets the awaiting review in office count.
        /// </summary>
        /// <value>
        /// The awaiting review in office count.
        /// </value>
        public int AwaitingReviewInOfficeCount { get; set; }

        /// <summary>
        /// Gets or sets the payroll processing in progress count.
        /// </summary>
        /// <value>
        /// The payroll processing in progress count.
        /// </value>
        public int PayrollProcessingInProgressCount { get; set; }

        /// <summary>
        /// Gets or sets the partial processed count.
        /// </summary>
        /// <value>
        /// The partial processed count.
        /// </value>
        public int PartialProcessedCount { get; set; }

        /// <summary>
        /// Gets or sets the payroll proccess reviewed pending count.
        /// </summary>
        /// <value>
        /// The payroll proccess reviewed pending count.
        /// </value>
        public int PayrollProcesssedReviewPendingCount { get; set; }

        /// <summary>
        /// Gets or sets the ready to generate pay slip count.
        /// </summary>
        /// <value>
        /// The ready to generate pay slip count.
        /// </value>
        public int ReadyToGeneratePaySlipCount { get; set; }

        /// <summary>
        /// Gets or sets the pay slip generated count.
        /// </summary>
        /// <value>
        /// The pay slip generated count.
        /// </value>
        public int PaySlipGeneratedCount { get; set; }

        /// <summary>
        /// Gets or sets the payroll period closed count.
        /// </summary>
        /// <value>
        /// The payroll period closed count.
        /// </value>
        public int PayrollPeriodClosedCount { get; set; }

        /// <summary>
        /// Gets or sets the total vessel count.
        /// </summary>
        /// <value>
        /// The total vessel count.
        /// </value>
        public int TotalVesselCount { get; set; }

        /// <summary>
        /// Gets or sets the total off signer crew count.
        /// </summary>
        /// <value>
        /// The total off signer crew count.
        /// </value>
        public int TotalOffsignerCrewCount { get; set; }

        #endregion
    }
}
