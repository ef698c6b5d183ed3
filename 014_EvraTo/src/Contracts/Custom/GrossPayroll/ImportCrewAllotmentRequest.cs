using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Model class for import crew allotment.
    /// </summary>
    public class ImportCrewAllotmentRequest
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
        /// Gets or sets the crew allotment detail list.
        /// </summary>
        /// <value>
        /// The crew allotment detail list.
        /// </value>
        public List<EvraTo.Contracts.Custom.GrossPayroll.PayrollCrewAllotmentDetails>? CrewAllotmentDetailList { get; set; }
        /// <summary>
        /// Gets or sets the crew allotment payment card detail list.
        /// </summary>
        /// <value>
        /// The crew allotment payment card detail list.
        /// </value>
        public List<EvraTo.Contracts.Custom.GrossPayroll.PayrollCrewAllotmentPaymentCardDetails>? CrewAllotmentPaymentCardDetailsList { get; set; }

        /// <summary>
        /// Gets or sets the file identifier.
        /// </summary>
        /// <value>
        /// The file identifier.
        /// </value>
        public string? FileIdentifier { get; set; }

        #endregion

    }
}
