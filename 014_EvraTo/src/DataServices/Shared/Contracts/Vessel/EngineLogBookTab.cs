/*
 * Describes one tab of an engine log book with its id, name, structure id and completion status.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookTab
    {
        public string TabId { get; set; }
        public string TabName { get; set; }
        public string TabStructureId { get; set; }
        /// <summary>
        /// Serialized as the enum member's name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CompletionStatus TabCompletionStatus { get; set; }
    }
}
