/*
 * Maps a checklist training needs entry from JSON. IsMandatory and UpdatedOn are nullable, so keys
 * absent from the payload leave them null.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistTrainingNeedsDetail
    {
        [JsonProperty("tnd_id")]
        public string TndId { get; set; }
        [JsonProperty("is_mandatory")]
        public bool? IsMandatory { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }
    }
}
