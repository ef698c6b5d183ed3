using System;
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// CashAdvanceRequest
    /// </summary>
    public class CashAdvanceRequest
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets OahId
        /// </summary>
        public string OahId { get; set; }

        /// <summary>
        /// Gets or Sets TransactionDate
        /// </summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or Sets CashAdvanceRequiredDate
        /// </summary>
        public DateTime? CashAdvanceRequiredDate { get; set; }

        /// <summary>
        /// Gets or Sets CrewId
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Gets or Sets TransactionCurrency
        /// </summary>
        public string TransactionCurrency { get; set; }

        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or Sets PortId
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        public string Description { get; set; }
    }
}
