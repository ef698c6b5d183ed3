/*
 * Names a module and a workflow functionality; StringEnumConverter writes both enums in JSON as
 * their member names, not numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class GetMaxAuthLevelOfUserByWorkRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ModuleEnum Module { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public WorkFlowFunctionalityEnum Functionality { get; set; }
    }
}
