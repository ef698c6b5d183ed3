using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Response model for import payroll seniority rate.
    /// </summary>
    public class ImportPayrollSeniorityRateResponse
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the PPC identifier.
        /// </summary>
        /// <value>
        /// The PPC identifier.
        /// </value>
        public string PPCId { get; set; }
        /// <summary>
        /// Gets or sets the PSN identifier list to cancel.
        /// </summary>
        /// <value>
        /// The PSN identifier list to cancel.
        /// </value>
        public List<string>? PSNIdListToCancel { get; set; }
        /// <summary>
        /// Gets or sets the rank seniority amount.
        /// </summary>
        /// <value>
        /// The rank seniority amount.
        /// </value>
        public decimal RankSeniorityAmount { get; set; }
        /// <summary>
        /// Gets or sets the company seniority amount.
        /// </summary>
        /// <value>
        /// The company seniority amount.
        /// </value>
        public decimal CompanySeniorityAmount { get; set; }

        #endregion
    }
}
