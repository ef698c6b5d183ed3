/*
 * Dashboard replication shapes: one row per vessel with its transport, last replication date and
 * overdue days, and a summary count for a transport type and day filter.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationDetailsForDashboardResponse
    {
        public string Ves_Id { get; set; }
        public string Ves_Name { get; set; }
        public string TransportDesc { get; set; }
        public DateTime? LastReplicatedDate { get; set; }
        public int? OverdueReplicationDays { get; set; }
    }

    public class ReplicationDetailsForDashboardSummRes
    {
        /// <summary>
        /// Non-nullable here, unlike in the request, so every summary row carries a transport type
        /// and day filter.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselTransportType TranportType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DashboardReplDayFilter DayFilter { get; set; }
        public int? TotalCount { get; set; }
    }
}
