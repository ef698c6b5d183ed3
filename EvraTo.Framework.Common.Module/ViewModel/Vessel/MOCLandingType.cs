namespace EvraTo.Framework.Common.Module.ViewModel.Vessel
{
    /// <summary>
    /// The tiles of the management of change landing pages (vessel and office), by the MOCs they
    /// count.
    /// </summary>
    public enum MOCLandingType
    {
        RequestforChange,
        RequestForChange,
        PendingChange,
        FinalApprovalPendingChange,
        ReadyChange,
        InProgressChange,
        CompletedChange,
        PermanentClosed,
        TemporaryClosed,
        ExpiredPermits,
        OpenEscalation,
        OpenEscalations,
        ApprovedEscalation,
        ApprovedEscalations,
        FinalApprovalPending,
        StakeholderPending,
        ApprovalPending,
        PaperApprovalPending,
        Ready,
        InProgress,
        Completed,
        StakeholderReviewed,
    }
}
