namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The replication summary returned by GetMissingReplicationCountData.
    /// </summary>
    public class ReplicationSummary
    {
    }
}
