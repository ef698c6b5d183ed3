using System;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// class for creation of extra crew
    /// </summary>
    public class ExtraCrewPayrollPeriodInputsDetail
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the pec identifier.
        /// </summary>
        /// <value>
        /// The pec identifier.
        /// </value>
        public string PecId { get; set; }

        /// <summary>
        /// Gets or sets the ppe identifier.
        /// </summary>
        /// <value>
        /// The ppe identifier.
        /// </value>
        public string PpeId { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public decimal? Value { get; set; }

        /// <summary>
        /// Gets or sets the PSN identifier.
        /// </summary>
        /// <value>
        /// The PSN identifier.
        /// </value>
        public string PsnId { get; set; }

        /// <summary>
        /// Gets or sets the payscale name.
        /// </summary>
        /// <value>
        /// The payscale name.
        /// </value>
        public string PayscaleName { get; set; }

        /// <summary>
        /// Gets or sets the payscale code.
        /// </summary>
        /// <value>
        /// The payscale code.
        /// </value>
        public string PayscaleCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [requested for letter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [requested for letter]; otherwise, <c>false</c>.
        /// </value>
        public bool RequestedForLetter { get; set; }

        /// <summary>
        /// Gets or sets the is cancelled.
        /// </summary>
        /// <value>
        /// The is cancelled.
        /// </value>
        public bool? IsCancelled { get; set; }

        /// <summary>
        /// Gets or sets the updated by.
        /// </summary>
        /// <value>
        /// The updated by.
        /// </value>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the updated on.
        /// </summary>
        /// <value>
        /// The updated on.
        /// </value>
        public DateTime UpdatedOn { get; set; }

        #endregion
    }
}
