using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Request class for export monthly payroll transaction summary
    /// </summary>
    public class MonthlyPayrollTransactionSummaryExportRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the vessel identifiers.
        /// </summary>
        /// <value>
        /// The vessel identifiers.
        /// </value>
        public List<string> VesselIds { get; set; }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        public DateTime ToDate { get; set; }

        #endregion
    }
}
