using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// View Model class for import crew initial Balance.
    /// </summary>
    public class InitialPayrollBalanceDetails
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
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string? ClientId { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string? VesselId { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string? Currency { get; set; }
        /// <summary>
        /// Gets or sets the crew balance details.
        /// </summary>
        /// <value>
        /// The crew balance details.
        /// </value>
        public List<EvraTo.Contracts.Custom.GrossPayroll.CrewInitialPayrollBalanceDetails>? CrewBalanceDetails { get; set; }

        #endregion
    }
}
