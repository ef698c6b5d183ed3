/*
 * Maps one checklist contact entry from JSON, holding its ids and value with separate validation
 * and update stamps. ValidatedOn and UpdatedOn are nullable, so an absent or null key leaves them
 * null rather than a default date.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class CheckListContactDetail
    {
        [JsonProperty("ccn_id")]
        public string CcnId { get; set; }
        [JsonProperty("cct_id")]
        public string CctId { get; set; }
        [JsonProperty("ccn_value")]
        public string CcnValue { get; set; }
        [JsonProperty("validated_by")]
        public string ValidatedBy { get; set; }
        [JsonProperty("validated_on")]
        public DateTime? ValidatedOn { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
