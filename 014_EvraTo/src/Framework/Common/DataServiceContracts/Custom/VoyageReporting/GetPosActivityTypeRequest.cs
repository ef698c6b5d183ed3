/*
 * Asks for one activity type lookup; LookupCode passes through JSON as its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class GetPosActivityTypeRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PosActivityTypeLookupCode LookupCode { get; set; }
    }
}
