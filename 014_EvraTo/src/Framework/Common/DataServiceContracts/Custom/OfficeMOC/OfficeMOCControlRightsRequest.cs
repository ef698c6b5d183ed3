/*
 * Holds two office MOC request shapes: one lists attribute lookup types to fetch, each serialized
 * by enum name; the other asks for control rights on the record given by ModId, for a workflow
 * functionality that may be null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC
{
    public class OfficeMOCAttributeLookupRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Enumerations.Vessel.MOCAttributeLookupType> LookupCodes { get; set; }
    }
    public class OfficeMOCControlRightsRequest
    {
        public string ModId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public WorkFlowFunctionalityEnum? Functionality { get; set; }
    }
}
