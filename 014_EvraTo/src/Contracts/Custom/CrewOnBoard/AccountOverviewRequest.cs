using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountOverviewRequest
    /// </summary>
    public class AccountOverviewRequest
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        public OBAccountType AccountType { get; set; }

        /// <summary>
        /// Gets or Sets TransactionMonth
        /// </summary>
        public DateTime TransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets AllotmentTransactionMonth
        /// </summary>
        public DateTime AllotmentTransactionMonth { get; set; }

        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        public string Currency { get; set; }
    }
}
