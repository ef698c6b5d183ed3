/*
 * Asks for one vessel attribute lookup, held in AntivirusSoftware and serialized by enum name
 * rather than number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PcInventory
{
    public class PCInventoryAntivirusSoftwaresRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselAttributeLookup AntivirusSoftware { get; set; }
    }
}
