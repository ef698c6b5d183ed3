/*
 * Vetting statuses valued by position from Requested at 0 to VettingInProgress at 37, with All,
 * NoAlert and the levels Low to Critical mixed in among them.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// Vetting status enum.
    /// </summary>
    public enum VettingStatusEnum
    {
        Requested,
        Disapproved,
        Pending,
        InProgress,
        Failed,
        Vetting,
        Certified,
        All,
        NoAlert,
        Low,
        Medium,
        High,
        Critical,
        Outstanding,
        TitleFailed,
        PendingSignOff,
        VettingInProgess,
        RejectedByVetting,
        Approved,
        Accepted,
        Rejected,
        PendingApprovers,
        InTransit,
        ReferenceCheck,
        PrepareDocuments,
        NoVettingRequired,
        Conditional,
        Vetted,
        Expired,
        PendingApproval,
        MeetingRequired,
        UnderReview,
        WaitingForApproval,
        Submitted,
        AwaitingMeeting,
        RequestIncomplete,
        Cancelled,
        /// <summary>
        /// Separate from VettingInProgess, which is 16; the two names never compare equal.
        /// </summary>
        VettingInProgress
    }
}
