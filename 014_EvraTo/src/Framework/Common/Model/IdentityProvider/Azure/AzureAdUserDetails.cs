/*
 * Internal Newtonsoft.Json model of a directory user. JsonProperty maps each camelCase JSON name
 * to a property, and the mail key lands in Email. It is visible only inside this assembly.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.IdentityProvider.Azure
{
    internal class AzureAdUserDetails
    {
        /// <summary>
        /// A missing key leaves false, so an absent value reads as a disabled account.
        /// </summary>
        [JsonProperty("accountEnabled")]
        public bool AccountEnabled { get; set; }

        /// <summary>
        /// Has no NullValueHandling setting, unlike OnPremisesLastSyncDateTime. A missing key
        /// leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("createdDateTime")]
        public DateTime CreatedDateTime { get; set; }

        [JsonProperty("department")]
        public string Department { get; set; }

        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Null, not empty, if the key is absent.
        /// </summary>
        [JsonProperty("imAddresses")]
        public List<string> ImAddresses { get; set; }

        [JsonProperty("mailNickname")]
        public string MailNickname { get; set; }

        /// <summary>
        /// Plain strings, so a JSON null or missing key simply leaves null.
        /// </summary>
        [JsonProperty("onPremisesSamAccountName")]
        public string OnPremisesSamAccountName { get; set; }

        [JsonProperty("onPremisesDomainName")]
        public string OnPremisesDomainName { get; set; }

        /// <summary>
        /// Non-nullable, so a JSON null here is ignored and the property keeps its default. A JSON
        /// null for createdDateTime still makes Newtonsoft throw.
        /// </summary>
        [JsonProperty("onPremisesLastSyncDateTime", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime OnPremisesLastSyncDateTime { get; set; }

        [JsonProperty("userPrincipalName")]
        public string UserPrincipalName { get; set; }

        /// <summary>
        /// Kept as raw text with no enum mapping, so any value the service sends is accepted.
        /// </summary>
        [JsonProperty("userType")]
        public string UserType { get; set; }

        [JsonProperty("mail")]
        public string Email { get; set; }

    }
}
