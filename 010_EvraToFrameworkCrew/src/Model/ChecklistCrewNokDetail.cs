/*
 * Maps one checklist entry keyed by nok_id from JSON. is_primary is a nullable bool, so a missing
 * key gives null rather than false.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistCrewNokDetail
    {

        [JsonProperty("nok_id")]
        public string NokId { get; set; }
        [JsonProperty("is_primary")]
        public bool? IsPrimary { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
