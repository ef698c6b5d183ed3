/*
 * Maps a checklist crew document entry from JSON: the crd_id, and who updated it and when, with a
 * nullable date.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistCrewDocumentDetail
    {
        [JsonProperty("crd_id")]
        public string CrdId { get; set; }
        [JsonProperty("updated_by")]
        public string UpdatedBy { get; set; }
        [JsonProperty("updated_on")]
        public DateTime? UpdatedOn { get; set; }

    }
}
