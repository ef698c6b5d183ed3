using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// ImportPayrollSeniorityRateRequest.
    /// </summary>
    public class ImportPayrollSeniorityRateRequest 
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
        /// Gets or sets a value indicating whether [seniority rate apply].
        /// </summary>
        /// <value>
        /// <c>true</c> if [seniority rate apply]; otherwise, <c>false</c>.
        /// </value>
        public bool IsApplySeniorityRates { get; set; }

        /// <summary>
        /// Gets or sets the crew seniority rate list.
        /// </summary>
        /// <value>
        /// The crew seniority rate list.
        /// </value>
        public List<EvraTo.Contracts.Custom.GrossPayroll.ImportPayrollSeniorityRateResponse> CrewSeniorityRateList { get; set; }


        #endregion
    }
}
