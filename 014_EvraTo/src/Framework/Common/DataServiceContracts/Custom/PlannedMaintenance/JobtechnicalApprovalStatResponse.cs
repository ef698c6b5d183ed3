namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Three optional counts: awaiting approval, shortlisted and pending library update.
    /// </summary>
    public class JobtechnicalApprovalStatResponse
    {
        public int? AwaitingApprovalCount { get; set; }
        public int? ShortlistedCount { get; set; }
        public int? PendingLibraryUpdateCount { get; set; }
    }
}
