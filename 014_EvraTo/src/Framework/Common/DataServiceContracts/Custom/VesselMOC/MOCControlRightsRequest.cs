/*
 * Asks for the control rights on ModId for an optional workflow functionality. The functionality
 * is sent as its enum name, or as null when it is unset.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselMOC
{
   public class MOCControlRightsRequest
    {
        public string ModId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkFlowFunctionalityEnum? Functionality { get; set; }
    }
}
