/*
 * Pairs a path type label with a shared path string.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationSharedPathResult
    {
        public string PathType { get; set; }
        public string SharedPath { get; set; }
    }
}
