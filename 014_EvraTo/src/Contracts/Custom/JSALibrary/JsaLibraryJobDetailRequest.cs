using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.JSALibrary
{
    /// <summary>
    /// JSA Library Job Detail Request
    /// </summary>
    public class JsaLibraryJobDetailRequest
    {
        /// <summary>
        /// Risk Assessment Filter
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public RiskAssessment? RiskAssessmentFilter { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Is Active
        /// </summary>
        public bool? IsActive { get; set; }
    }
}
