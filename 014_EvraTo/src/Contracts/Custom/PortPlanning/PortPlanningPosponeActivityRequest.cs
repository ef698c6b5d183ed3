/*
 * Identifies a vessel, PosId, PpaId and LfdId together with a PortPlanningPosponeModules value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningPosponeActivityRequest - API Request Contract Class
    /// </summary>
    public class PortPlanningPosponeActivityRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PpaId { get; set; }
        public string LfdId { get; set; }
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json read and write this enum by its member name
        /// instead of its number, and a null value stays null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public PortPlanningPosponeModules? PosponeModule { get; set; }
    }
}
