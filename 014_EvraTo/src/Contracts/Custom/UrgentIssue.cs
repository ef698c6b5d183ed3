namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// An urgent issue that GetUrgentIssues returns for the superintendent dashboard.
    /// </summary>
    public class UrgentIssue
    {
    }
}
