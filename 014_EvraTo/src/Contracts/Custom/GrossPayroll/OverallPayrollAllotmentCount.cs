namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching overall payroll allotment count.
    /// </summary>
    public class OverallPayrollAllotmentCount
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the total allotment count.
        /// </summary>
        /// <value>
        /// The total allotment count.
        /// </value>
        public int TotalAllotmentCount { get; set; }

        /// <summary>
        /// Gets or sets the invoice pending count.
        /// </summary>
        /// <value>
        /// The invoice pending count.
        /// </value>
        public int InvoicePendingCount { get; set; }

        /// <summary>
        /// Gets or sets the invoice created count.
        /// </summary>
        /// <value>
        /// The invoice create count.
        /// </value>
        public int InvoiceCreatedCount { get; set; }

        /// <summary>
        /// Gets or sets the invoice paid count.
        /// </summary>
        /// <value>
        /// The invoice paid count.
        /// </value>
        public int InvoicePaidCount { get; set; }

        /// <summary>
        /// Gets or sets the total bank file count.
        /// </summary>
        /// <value>
        /// The total bank file count.
        /// </value>
        public int TotalBankFileCount { get; set; }

        /// <summary>
        /// Gets or sets the bank file pending count.
        /// </summary>
        /// <value>
        /// The bank file pending count.
        /// </value>
        public int BankFilePendingCount { get; set; }

        /// <summary>
        /// Gets or sets the bank file generated count.
        /// </summary>
        /// <value>
        /// The bank file generated count.
        /// </value>
        public int BankFileGeneratedCount { get; set; }

        #endregion
    }
}
