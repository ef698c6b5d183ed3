/*
 * Lists 34 job statuses, each tagged with a display Name and a KeyValue equal to the member name.
 * Values are implicit, from 0 for Open up to 33 for Outstanding, so stored numbers keep their
 * meaning only if new members go at the end.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Job Status.
    /// </summary>
    public enum JobStatus
    {
        /// <summary>
        /// Open is value 0 and is the default of an unset JobStatus.
        /// </summary>
        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Re Opened", KeyValue = "ReOpened")]
        ReOpened,

        [EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
        InProgress,

        /// <summary>
        /// Overdue (3) and OverDue (15) are separate members whose keys differ only in case;
        /// OverdueScheduled (6) and OverdueWorkCommence (7) are further distinct states.
        /// </summary>
        [EnumValueData(Name = "Overdue", KeyValue = "Overdue")]
        Overdue,

        [EnumValueData(Name = "Scheduled", KeyValue = "Scheduled")]
        Scheduled,

        [EnumValueData(Name = "Work Commenced", KeyValue = "WorkCommenced")]
        WorkCommenced,

        [EnumValueData(Name = "Overdue Scheduled", KeyValue = "OverdueScheduled")]
        OverdueScheduled,

        [EnumValueData(Name = "Overdue Work Commence", KeyValue = "OverdueWorkCommence")]
        OverdueWorkCommence,

        /// <summary>
        /// Over10Days is value 8; the 10 in its name is part of the identifier, not a day count
        /// held by the enum.
        /// </summary>
        [EnumValueData(Name = "Over10 Days", KeyValue = "Over10Days")]
        Over10Days,

        /// <summary>
        /// PendingApproval (9) and ForApproval (10) are distinct members with distinct keys.
        /// </summary>
        [EnumValueData(Name = "Pending Approval", KeyValue = "PendingApproval")]
        PendingApproval,

        [EnumValueData(Name = "For Approval", KeyValue = "ForApproval")]
        ForApproval,

        [EnumValueData(Name = "Deferred", KeyValue = "Deferred")]
        Deferred,

        [EnumValueData(Name = "Released", KeyValue = "Released")]
        Released,

        [EnumValueData(Name = "Completed", KeyValue = "Completed")]
        Completed,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Over Due", KeyValue = "OverDue")]
        OverDue,

        [EnumValueData(Name = "Not Completed On Time", KeyValue = "NotCompletedOnTime")]
        NotCompletedOnTime,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Reinstated", KeyValue = "Reinstated")]
        Reinstated,

        [EnumValueData(Name = "Due", KeyValue = "Due")]
        Due,

        [EnumValueData(Name = "Not Closed", KeyValue = "NotClosed")]
        NotClosed,

        [EnumValueData(Name = "Deferral Requested", KeyValue = "DeferralRequested")]
        DeferralRequested,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Job Not Done", KeyValue = "JobNotDone")]
        JobNotDone,

        [EnumValueData(Name = "Break Up", KeyValue = "BreakUp")]
        BreakUp,

        /// <summary>
        /// PendingFirstComplete is value 25, the last of the first run of members; the members
        /// after it continue at 26.
        /// </summary>
        [EnumValueData(Name = "Pending First Complete", KeyValue = "PendingFirstComplete")]
        PendingFirstComplete,
        // The vessel home page's job statuses; no file gives their keys, so the key is the name.
        [EnumValueData(Name = "Not Started", KeyValue = "NotStarted")]
        NotStarted,
        /// <summary>
        /// InProgressEmergency is 27; its Name shares the In Progress prefix with InProgress (2),
        /// but it is a different member.
        /// </summary>
        [EnumValueData(Name = "In Progress Emergency", KeyValue = "InProgressEmergency")]
        InProgressEmergency,
        [EnumValueData(Name = "In Progress PMS Due Soon", KeyValue = "InProgressPMSdueSoon")]
        InProgressPMSdueSoon,
        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable,
        /// <summary>
        /// Postponed is 30, and Deferred (11) is a separate member, so code checking one does not
        /// match the other.
        /// </summary>
        [EnumValueData(Name = "Postponed", KeyValue = "Postponed")]
        Postponed,
        // The port event delay screen's link statuses; no file gives their keys, so the key is the name.
        [EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
        Cancelled,
        /// <summary>
        /// Proposed (32) and Outstanding (33) are the last values; a member appended after
        /// Outstanding would take 34 and leave stored numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "Proposed", KeyValue = "Proposed")]
        Proposed,
        [EnumValueData(Name = "Outstanding", KeyValue = "Outstanding")]
        Outstanding
    }
}
