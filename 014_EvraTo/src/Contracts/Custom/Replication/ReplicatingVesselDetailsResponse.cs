/*
 * Returns one replicating vessel's id, its name and its version string.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicatingVesselDetailsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselShipsureVersion { get; set; }
    }

}
