/*
 * Request holding one optional lookup code; Newtonsoft's StringEnumConverter writes it as the enum
 * member name rather than its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.CrewOnBoard
{
    public class AppraisalAttributeLookupRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public AppraisalAttributeLookupCode? LookupCode { get; set; }
    }
}
