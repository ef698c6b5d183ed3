/*
 * VesselId, a VesselBunkerOilType that Newtonsoft.Json serializes by enum name, and an IsToTank
 * flag defaulting to false.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesselDischargeTanksRequest
    {
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public VesselBunkerOilType TankType { get; set; }

        public bool IsToTank { get; set; }
    }
}
