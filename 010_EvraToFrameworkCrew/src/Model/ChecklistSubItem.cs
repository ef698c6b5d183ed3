/*
 * One checklist sub-item read from JSON: a subtitle, an HTML fragment kept as a raw string, and a
 * type id.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Crew.Model
{
    public class ChecklistSubItem
    {
        [JsonProperty("subtitle")]
        public string Subtitle { get; set; }

        [JsonProperty("html")]
        public string Html { get; set; }

        [JsonProperty("type_id")]
        public string TypeId { get; set; }
    }

}
