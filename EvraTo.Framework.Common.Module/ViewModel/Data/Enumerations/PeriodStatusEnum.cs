/*
 * Period and request states with no attributes; values follow order, Closed 0 through
 * OppositionRejected 19.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Period status enum.
    /// </summary>
    public enum PeriodStatusEnum
    {
        Closed,
        FundRequestOpen,
        FundReleaseEntered,
        Generated,
        Approval,
        Requested,
        Submitted,
        /// <summary>
        /// PENDING (7) and Pending (16) are separate members, told apart only by case.
        /// </summary>
        PENDING,
        Active,
        Open,
        Returned,
        InProgress,
        New,
        RejectedByLAHOE,
        OppositionAccepted,
        PendingForOposition,
        Pending,
        ForTechVettingApproval,
        ApproverReject,
        OppositionRejected
    }
}
