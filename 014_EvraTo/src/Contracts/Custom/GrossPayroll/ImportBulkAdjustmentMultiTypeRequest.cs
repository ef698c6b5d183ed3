using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for import bulk adjustment multitype
    /// </summary>
    public class ImportBulkAdjustmentMultiTypeRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the payroll period identifier.
        /// </summary>
        /// <value>
        /// The payroll period identifier.
        /// </value>
        public string PayrollPeriodId { get; set; }
        /// <summary>
        /// Gets or sets the crew adjustment detail list.
        /// </summary>
        /// <value>
        /// The crew adjustment detail list.
        /// </value>
        public List<ImportBulkAdjustmentMultiTypeResponse> CrewAdjustmentDetailList { get; set; }

        #endregion
    }
}
