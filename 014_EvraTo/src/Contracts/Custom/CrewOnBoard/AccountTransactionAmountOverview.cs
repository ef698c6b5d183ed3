using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountTransactionAmountOverview
    /// </summary>
    public class AccountTransactionAmountOverview
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets TransactionType
        /// </summary>
        public OBTransactionType TransactionType { get; set; }

        /// <summary>
        /// Gets or Sets TransactionTypeId
        /// </summary>
        public string TransactionTypeId { get; set; }

        /// <summary>
        /// Gets or Sets TransactionTypeName
        /// </summary>
        public string TransactionTypeName { get; set; }

        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or Sets TransactionDate
        /// </summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or Sets AccountTypeId
        /// </summary>
        public string AccountTypeId { get; set; }

        /// <summary>
        /// Gets or Sets Month
        /// </summary>
        public string Month { get; set; }

        /// <summary>
        /// Gets or Sets PsnId
        /// </summary>
        public string PsnId { get; set; }

        /// <summary>
        /// Gets or Sets PsnName
        /// </summary>
        public string PsnName { get; set; }

        /// <summary>
        /// Gets or Sets IsDeduction
        /// </summary>
        public bool IsDeduction { get; set; }
        public string VesId { get; set; }
    }
}
