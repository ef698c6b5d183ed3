/*
 * Filters the embark and disembark section by type, crew pool and supply office.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Processes filter for MO Embark/DisEmbark Section
    /// </summary>
    public class MOEmbarkDisembarkRequest
    {
        /// <summary>
        /// Json.NET reads and writes this enum by member name, and when omitted it keeps its zero
        /// value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MOEmbarkingType EmbarkingType { get; set; }
        public string CrewPoolId { get; set; }
        public string SupplyOfficeId { get; set; }

    }
}
