/*
 * Requests one status change for several hotel defect work orders at once, with an optional reopen
 * comment.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelWOStatusUpdateRequest
    {
        public List<string> HdwIds { get; set; }
        /// <summary>
        /// Newtonsoft writes this enum as its member name rather than its number, and reads the
        /// name back.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Vessel.HotelDefectWorkOrderStatus WorkOrderStatus { get; set; }
        public string ReopenComment { get; set; }
    }
}
