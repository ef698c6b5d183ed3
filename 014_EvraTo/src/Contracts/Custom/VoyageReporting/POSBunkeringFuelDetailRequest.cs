/*
 * Request data for bunkering fuel details: a vessel id, a bunker oil type and three further string
 * identifiers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class POSBunkeringFuelDetailRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// Newtonsoft reads and writes this enum by its member name, not by its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselBunkerOilType BunkerOilType { get; set; }
        public string PbnId { get; set; }
        public string LubeOilGradeTypeId { get; set; }
        public string FuelTypeId { get; set; }
    }
}
