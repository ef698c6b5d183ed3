/*
 * Lists e-permit statuses, each tagged with a display name and a key. The first eight use coded
 * keys, while the later ones repeat their names as keys. Values are implicit, from Draft 0 through
 * Expired 25, so inserting a member anywhere shifts the numbers of all that follow.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    [EnumValueDataAttribute()]
    public enum VesEPermitStatus
    {
        /// <summary>
        /// Draft
        /// </summary>
        [EnumValueDataAttribute(Name = "Draft", KeyValue = "SYST00000380")]
        Draft,
        
        /// <summary>
        /// Awaiting Master Approval
        /// </summary>
        [EnumValueDataAttribute(Name = "Awaiting Master Approval", KeyValue = "SYST00000381")]
        AwaitingMasterApproval,

        /// <summary>
        /// Awaiting Office Approval
        /// </summary>
        [EnumValueDataAttribute(Name = "Awaiting Office Approval", KeyValue = "SYST00000382")]
        AwaitingOfficeApproval,
        
        /// <summary>
        /// Approved
        /// </summary>
        [EnumValueDataAttribute(Name = "Approved", KeyValue = "SYST00000383")]
        Approved,
        
        /// <summary>
        /// Complete
        /// </summary>
        [EnumValueDataAttribute(Name = "Complete", KeyValue = "SYST00000384")]
        Complete,

        /// <summary>
        /// Reject
        /// </summary>
        [EnumValueDataAttribute(Name = "Reject", KeyValue = "SYST00000394")]
        Reject,
        
        /// <summary>
        /// Pending Work Check
        /// </summary>
        [EnumValueDataAttribute(Name = "Pending Work Check", KeyValue = "SYST00000503")]
        PendingWorkCheck,
        
        /// <summary>
        /// Pending Acceptance
        /// </summary>
        [EnumValueDataAttribute(Name = "Pending Acceptance", KeyValue = "SYST00000504")]
        PendingAcceptance,

        // Statuses the MOC permit and task screens name; no file gives their keys, so each key is its name.
        [EnumValueDataAttribute(Name = "ISSUE", KeyValue = "ISSUE")]
        ISSUE,
        /// <summary>
        /// The upper-case statuses ISSUE to AMEND occupy values 8 to 12, before the mixed-case ones
        /// start at Active, 13.
        /// </summary>
        [EnumValueDataAttribute(Name = "AUTHORIZED", KeyValue = "AUTHORIZED")]
        AUTHORIZED,
        /// <summary>
        /// ACTIVE, 10, and Active, 13, are distinct members whose keys differ only in letter case.
        /// </summary>
        [EnumValueDataAttribute(Name = "ACTIVE", KeyValue = "ACTIVE")]
        ACTIVE,
        [EnumValueDataAttribute(Name = "EXTEND", KeyValue = "EXTEND")]
        EXTEND,
        [EnumValueDataAttribute(Name = "AMEND", KeyValue = "AMEND")]
        AMEND,
        [EnumValueDataAttribute(Name = "Active", KeyValue = "Active")]
        Active,
        [EnumValueDataAttribute(Name = "Gathering", KeyValue = "Gathering")]
        Gathering,
        [EnumValueDataAttribute(Name = "Requested", KeyValue = "Requested")]
        Requested,
        [EnumValueDataAttribute(Name = "Suspended", KeyValue = "Suspended")]
        Suspended,
        [EnumValueDataAttribute(Name = "TimeExtended", KeyValue = "TimeExtended")]
        TimeExtended,
        [EnumValueDataAttribute(Name = "Closed", KeyValue = "Closed")]
        Closed,
        [EnumValueDataAttribute(Name = "Open", KeyValue = "Open")]
        Open,
        [EnumValueDataAttribute(Name = "Pending", KeyValue = "Pending")]
        Pending,
        /// <summary>
        /// Rejected, 21, is a separate member from Reject, 5, which carries a coded key.
        /// </summary>
        [EnumValueDataAttribute(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,
        /// <summary>
        /// InProgress is 22 and Pending 20; neither shares a value with PendingWorkCheck or
        /// PendingAcceptance, which keep 6 and 7.
        /// </summary>
        [EnumValueDataAttribute(Name = "InProgress", KeyValue = "InProgress")]
        InProgress,
        [EnumValueDataAttribute(Name = "Permitted", KeyValue = "Permitted")]
        Permitted,
        [EnumValueDataAttribute(Name = "Waiting", KeyValue = "Waiting")]
        Waiting,
        /// <summary>
        /// Expired is the last member, 25; a member added after it takes 26 without shifting any
        /// other value.
        /// </summary>
        [EnumValueDataAttribute(Name = "Expired", KeyValue = "Expired")]
        Expired,
    }
}
