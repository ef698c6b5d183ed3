namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// The release version history detail returned by GetReleaseVersionHistoryList.
    /// </summary>
    public class ReleaseVersionHistoryDetail
    {
    }
}
