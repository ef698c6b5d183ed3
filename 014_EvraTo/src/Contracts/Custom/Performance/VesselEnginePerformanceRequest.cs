using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Performance
{
    /// <summary>
    /// Detail of Vessel Engine Performance Request
    /// </summary>
    public class VesselEnginePerformanceRequest 
    {
        /// <summary>
        /// Gets or sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets ComponentId
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets System Area Id 
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselComponentKeys SystemAreaId { get; set; }
    }
}
