/*
 * Lists vetting statuses, levels and colour markers as plain members with implicit values, from
 * Requested at 0 to NA at 51.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    public enum VettingStatusKPI
    {
        Requested,
        ReadyForVetting,
        /// <summary>
        /// InProgress below shares this value, 2, so parsing either name gives the same member and
        /// ToString may yield either name.
        /// </summary>
        VettingInProgress,
        PendingSignOff,
        Approved,
        Rejected,
        Cancelled,
        RequestIncomplete,
        // The other statuses and levels the vetting screens mark.
        NoAlert,
        PS,
        RV,
        VP,
        Pending,
        Failed,
        Low,
        Medium,
        High,
        Critical,
        Outstanding,
        TitleFailed,
        ForAcceptance,
        NoVettingRequired,
        Yellow,
        Certified,
        Disapproved,
        Vetting,
        DueForReview,
        InTransit,
        ReferenceCheck,
        PrepareDocument,
        A,
        MeetingRequired,
        UnderReview,
        WaitingForApproval,
        Submitted,
        AwaitingMeeting,
        NotStarted,
        Completed,
        CheckPassed,
        Conditional,
        Vetted,
        OnHold,
        Expired,
        Blacklist,
        V2,
        V3,
        V4,
        /// <summary>
        /// V1 follows V4, so it is 47 while V2 to V4 are 44 to 46.
        /// </summary>
        V1,
        Green,
        Blocker,
        Amber,
        NA,
        // The other name the screens give the same status.
        InProgress = VettingInProgress
    }
}
