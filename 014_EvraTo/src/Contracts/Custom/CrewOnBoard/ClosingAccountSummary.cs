using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// ClosingAccountSummary
    /// </summary>
    public class ClosingAccountSummary
    {
        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }

        /// <summary>
        /// Gets or Sets AccountStatus
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }
        
        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or Sets IsCompleted
        /// </summary>
        public bool IsCompleted { get; set; }

        /// <summary>
        /// Gets or Sets SummaryDetails
        /// </summary>
        public List<OBCrewAccountTransactionDetail> SummaryDetails { get; set; }

        /// <summary>
        /// Gets or Sets TransactionList
        /// </summary>
        public List<OBCrewAccountTransactionDetail> TransactionList { get; set; }

        /// <summary>
        /// Gets or Sets OahId
        /// </summary>
        public string OahId { get; set; }

        /// <summary>
        /// Gets or Sets OblIdAccountStatus
        /// </summary>
        public string OblIdAccountStatus { get; set; }

        /// <summary>
        /// Gets or Sets OblIdApprovalStatus
        /// </summary>
        public string OblIdApprovalStatus { get; set; }
    }
}
