using System;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    /// <summary>
    /// Class for fetching Onboard Transaction List Request. 
    /// </summary>
    public class OnboardTransactionsListRequest
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the vessel list.
        /// </summary>
        /// <value>
        /// The vessel list.
        /// </value>
        public List<string> VesselList { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>
        /// The vessel identifier.
        /// </value>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the client identifier.
        /// </summary>
        /// <value>
        /// The client identifier.
        /// </value>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the account type ids.
        /// </summary>
        /// <value>
        /// The account type ids.
        /// </value>
        public List<string> AccountTypeIds { get; set; }

        /// <summary>
        /// Gets or sets the transaction month.
        /// </summary>
        /// <value>
        /// The transaction month.
        /// </value>
        public DateTime? TransactionMonth { get; set; }

        /// <summary>
        /// Gets or sets the crew identifier.
        /// </summary>
        /// <value>
        /// The crew identifier.
        /// </value>
        public List<string> CrewId { get; set; }

        /// <summary>
        /// Gets or sets the account status.
        /// </summary>
        /// <value>
        /// The account status.
        /// </value>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus? AccountStatus { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is static input dialog.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is static input dialog; otherwise, <c>false</c>.
        /// </value>
        public bool IsStaticInputDialog { get; set; }

        #endregion
    }
}
