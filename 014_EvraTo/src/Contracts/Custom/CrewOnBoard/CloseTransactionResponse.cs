using EvraTo.DataServices.Shared.Enumerations.Vessel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// CloseTransactionResponse
    /// </summary>
    public class CloseTransactionResponse
    {
        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }

        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// Gets or Sets Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Gets or Sets IsAccountApproved
        /// </summary>
        public bool IsAccountApproved { get; set; }

        /// <summary>
        /// Gets or Sets IsAccountClosed
        /// </summary>
        public bool IsAccountClosed { get; set; }
    }
}
