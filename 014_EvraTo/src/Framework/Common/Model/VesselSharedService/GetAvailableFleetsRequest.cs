/*
 * Request holding a user identifier and a FleetType enum value.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetAvailableFleetsRequest
    {
        public string UserIdentfier { get; set; }

        /// <summary>
        /// Newtonsoft writes and reads this enum by member name rather than by number, so renaming
        /// a member changes the JSON.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public FleetType FleetType { get; set; }
    }
}
