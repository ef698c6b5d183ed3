/*
 * One vessel in a fleet list, with its id, name and live flag.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationRoomFleetVesselList
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public bool IsLiveVessel { get; set; }
    }
}
