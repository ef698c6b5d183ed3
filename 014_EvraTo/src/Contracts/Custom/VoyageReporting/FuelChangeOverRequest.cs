/*
 * Requests fuel change-over data for a source, position and vessel. ChangeOverType is a
 * non-nullable enum written by name, so it always has a value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;


namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class FuelChangeOverRequest
    {
        public string SourceId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FuelChangeOverType ChangeOverType { get; set; }

        public string PosId { get; set; }

        public string VesselId { get; set; }
    }
}
