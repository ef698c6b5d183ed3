/*
 * One entry of graph data: a report index and type, a days-group label, a total vessel count, and
 * separate counts for data, status and document.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomDetailGraphList
    {
        public int ReportIndex { get; set; }
        public string ReportType { get; set; }
        public string DaysGroup { get; set; }
        public int VesselCount { get; set; }
        public int VesselCountForData { get; set; }
        public int VesselCountForStatus { get; set; }
        public int VesselCountForDocument { get; set; }
    }
}
