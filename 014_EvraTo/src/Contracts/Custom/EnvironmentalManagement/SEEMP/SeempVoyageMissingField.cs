/*
 * Names one missing voyage field, with optional flags for port and sea passage.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVoyageMissingField
    {
        /// <summary>
        /// The value is serialised as the SeempMissingField name through StringEnumConverter.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SeempMissingField FieldType { get; set; }
        public bool? IsPort { get; set; }
        public bool? IsSeapassage { get; set; }
    }
}
