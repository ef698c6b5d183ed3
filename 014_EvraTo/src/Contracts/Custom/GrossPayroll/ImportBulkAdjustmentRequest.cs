using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// ImportBulkAdjustmentRequest.
    /// </summary>
    public class ImportBulkAdjustmentRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the payroll period identifier.
        /// </summary>
        /// <value>
        /// The payroll period identifier.
        /// </value>
        public string? PayrollPeriodId { get; set; }
        /// <summary>
        /// Gets or sets the pay item identifier.
        /// </summary>
        /// <value>
        /// The pay item identifier.
        /// </value>
        public string? PayItemId { get; set; }
        /// <summary>
        /// Gets or sets the crew adjustment detail list.
        /// </summary>
        /// <value>
        /// The crew adjustment detail list.
        /// </value>
        public List<EvraTo.Contracts.Custom.GrossPayroll.BulkAdjustmentTransactionDetails> CrewAdjustmentDetailList { get; set; }

        #endregion
    }
}
