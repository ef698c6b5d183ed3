using System;
namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// CashAdvanceHistory
    /// </summary>
    public class CashAdvanceHistory
    {
        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or Sets TransactionDate
        /// </summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or Sets CashAdvanceRequiredDate
        /// </summary>
        public DateTime? CashAdvanceRequiredDate { get; set; }

        /// <summary>
        /// Gets or Sets TransactionAmount
        /// </summary>
        public decimal? TransactionAmount { get; set; }

        /// <summary>
        /// Gets or Sets TransactionCurrency
        /// </summary>
        public string TransactionCurrency { get; set; }

        /// <summary>
        /// Gets or Sets PortName
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Gets or Sets TransactionStatus
        /// </summary>
        public string TransactionStatus { get; set; }

        /// <summary>
        /// Gets or Sets TransactionStatusId
        /// </summary>
        public string TransactionStatusId { get; set; }
    }
}
