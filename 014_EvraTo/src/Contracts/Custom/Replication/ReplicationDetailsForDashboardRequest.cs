/*
 * Request for dashboard replication data over a list of vessel ids, with an optional transport
 * type and day filter sent by enum name.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationDetailsForDashboardRequest
    {
        public List<string> VesselIDs { get; set; }
         [JsonConverter(typeof(StringEnumConverter))]
        public VesselTransportType? TranportType { get; set; }
         [JsonConverter(typeof(StringEnumConverter))]
        public DashboardReplDayFilter? DayFilter { get; set; }
    }
}
