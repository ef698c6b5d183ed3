using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Request class for create new payroll crew detail
    /// </summary>
    public class ImportPayrollTemplate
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
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is off signer.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is off signer; otherwise, <c>false</c>.
        /// </value>
        public bool IsOffSigner { get; set; }

        /// <summary>
        /// Gets or sets the crews detail.
        /// </summary>
        /// <value>
        /// The crews detail.
        /// </value>
        public List<CrewPayrollDetail> CrewsDetail { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [mark initial balances imported].
        /// </summary>
        /// <value>
        /// <c>true</c> if [mark initial balances imported]; otherwise, <c>false</c>.
        /// </value>
        public bool MarkInitialBalancesImported { get; set; }

        #endregion
    }
}
