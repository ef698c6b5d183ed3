using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Request class for open a new payroll.
    /// </summary>
    public class OpenPayrollRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the open payroll batch identifier.
        /// </summary>
        /// <value>
        /// The open payroll batch identifier.
        /// </value>
        public String? OpenPayrollBatchId { get; set; }

        /// <summary>
        /// Gets or sets the pay identifier.
        /// </summary>
        /// <value>
        /// The pay identifier.
        /// </value>
        public string? PayId { get; set; }

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string? ClientId { get; set; }

        /// <summary>
        /// Gets or sets the name of the pay.
        /// </summary>
        /// <value>
        /// The name of the pay.
        /// </value>
        public string? PayName { get; set; }

        /// <summary>
        /// Gets or sets the start date of the period.
        /// </summary>
        /// <value>
        /// The period start date.
        /// </value>
        public DateTime? PeriodStartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date of the period.
        /// </summary>
        /// <value>
        /// The period end date.
        /// </value>
        public DateTime? PeriodEndDate { get; set; }

        /// <summary>
        /// Gets or sets the pay frequency.
        /// </summary>
        /// <value>
        /// The pay frequency.
        /// </value>
        public string? PayFrequency { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string? Currency { get; set; }

        /// <summary>
        /// Gets or sets the error message.
        /// </summary>
        /// <value>
        /// The error message.
        /// </value>
        public string? ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets the start date of the client.
        /// </summary>
        /// <value>
        /// The client start date.
        /// </value>
        public DateTime? ClientStartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date of the client.
        /// </summary>
        /// <value>
        /// The client end date.
        /// </value>
        public DateTime? ClientEndDate { get; set; }

        /// <summary>
        /// Gets or sets the frequency days.
        /// </summary>
        /// <value>
        /// The frequency days.
        /// </value>
        public decimal FrequencyDays { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is direct employment client.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is direct employment client; otherwise, <c>false</c>.
        /// </value>
        public bool IsDirectEmploymentClient { get; set; }

        #endregion
    }
}
