/*
 * Fleet search filter by name, optional active state and fleet type.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Security
{
    public class FleetSearchRequest
    {
        public string FleetName { get; set; }
        /// <summary>
        /// Nullable, so null is a third state besides true and false.
        /// </summary>
        public bool? IsActive { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public FleetType FleetType { get; set; }
    }
}
