/*
 * Holds the JSON form of a checklist briefing: its id, plus who last updated it and when; a
 * missing updated_on deserialises to null.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class CheckListBriefingDetails
    {
        [JsonProperty("briefing_id")]
        public string BriefingId { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
