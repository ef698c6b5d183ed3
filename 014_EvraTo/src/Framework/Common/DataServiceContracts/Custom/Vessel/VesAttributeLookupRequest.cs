/*
 * Asks for one vessel attribute lookup; AttributeLookupCode is serialized by enum name, not
 * number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Vessel
{
    public class VesAttributeLookUpRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselAttributeLookup AttributeLookupCode { get; set; }
    }
}
