/*
 * Asks for a vessel's measuring equipment by source; the MeauringEquipmentSource value goes into
 * JSON as its member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.VesselEUMRV
{
    public class GetMeasuringEquipmentBySourceRequest
    {
        public string VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MeauringEquipmentSource Source { get; set; }
    }
}
