/*
 * Maps a checklist policy record from JSON, with counts of agreed and total policies.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistPolicyDetail
    {
        [JsonProperty("sfa_id")]
        public string SfaId { get; set; }
        /// <summary>
        /// Not nullable, so a missing key yields 0, while TotalPoliciesCount stays null; code
        /// comparing the two must handle that null.
        /// </summary>
        [JsonProperty("agreed_policies_count")]
        public int AgreedPoliciesCount { get; set; }
        [JsonProperty("total_policies_count")]
        public int? TotalPoliciesCount { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
