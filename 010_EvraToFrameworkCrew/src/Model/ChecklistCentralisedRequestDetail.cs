/*
 * Holds the JSON form of a checklist centralised request: its crq_id plus the last-update user and
 * a nullable timestamp.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistCentralisedRequestDetail
    {
        [JsonProperty("crq_id")]
        public string CrqId { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
