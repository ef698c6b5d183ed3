/*
 * Request to change the status of the record identified by ModId, with an optional remark.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.VesselMOC
{
    public class ChangeMocStatusRequest
    {
        public string ModId { get; set; }
        /// <summary>
        /// StringEnumConverter reads and writes Status in JSON as its enum member name rather than
        /// its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MOCStatus Status { get; set; }
        public string Remark { get; set; }
    }
}
