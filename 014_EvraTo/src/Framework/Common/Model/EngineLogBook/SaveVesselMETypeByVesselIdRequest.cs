/*
 * Carries a vessel id and the engine propulsion type to save for that vessel.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class SaveVesselMETypeByVesselIdRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// StringEnumConverter writes this as the EngineType member name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EngineType EngineProplsionType { get; set; }
    }
}
