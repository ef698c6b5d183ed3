/*
 * Asks for one activity type lookup; PosActivityType is serialized by enum name and keeps the
 * enum's zero value if JSON omits it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeInspection
{
    public class PosActivityTypeRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PosActivityTypeLookupCode PosActivityType { get; set; }
    }
}
