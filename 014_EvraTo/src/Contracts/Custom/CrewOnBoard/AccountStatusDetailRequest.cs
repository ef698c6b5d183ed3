using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    /// <summary>
    /// AccountStatusDetailRequest
    /// </summary>
    public class AccountStatusDetailRequest
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets AccountType
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<OBAccountType> AccountType { get; set; }

        /// <summary>
        /// Gets or Sets TransactionMonth
        /// </summary>
        public DateTime? TransactionMonth { get; set; }
    }
}
