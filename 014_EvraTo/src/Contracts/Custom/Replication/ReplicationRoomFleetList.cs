/*
 * One fleet within a company, with its description, a total vessel count and a live vessel count.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomFleetList
    {
        public string CompanyID { get; set; }
        public string FleetId { get; set; }
        public string FleetDesc { get; set; }
        public int TotalVessels { get; set; }
        public int LiveVessels { get; set; }
    }
}
