/*
 * Asks for a status change on a list of work orders. StringEnumConverter makes JobStatus serialise
 * as its enum name rather than its number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderStatusUpdateRequest
    {
        public List<string> WorkOrderIds { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public JobStatus JobStatus { get; set; }

        public string ReopenComment { get; set; }
    }
}
