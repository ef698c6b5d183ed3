/*
 * Lists the states of a crew LOI, each tagged with a KeyValue equal to the identifier and a Name
 * with spaces in place of word breaks or underscores. The 22 members are numbered 0 to 21 in
 * declaration order, so the zero value is Rejected, and Undefined sits at the end as 21.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew LOI Status.
    /// </summary>
    public enum CrewLOIStatus
    {
        /// <summary>
        /// Rejected is 0, which makes it the value of default(CrewLOIStatus) and of any unassigned
        /// field of this type, not Undefined.
        /// </summary>
        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,

        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,

        [EnumValueData(Name = "Accepted", KeyValue = "Accepted")]
        Accepted,

        [EnumValueData(Name = "Sent", KeyValue = "Sent")]
        Sent,

        [EnumValueData(Name = "Declined", KeyValue = "Declined")]
        Declined,

        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Viewed", KeyValue = "Viewed")]
        Viewed,

        [EnumValueData(Name = "LOI Issued", KeyValue = "LOIIssued")]
        LOIIssued,

        [EnumValueData(Name = "No Response", KeyValue = "NoResponse")]
        NoResponse,

        [EnumValueData(Name = "Expired", KeyValue = "Expired")]
        Expired,

        [EnumValueData(Name = "Read", KeyValue = "Read")]
        Read,

        [EnumValueData(Name = "Awaiting Response", KeyValue = "AwaitingResponse")]
        AwaitingResponse,

        [EnumValueData(Name = "Not Sent", KeyValue = "NotSent")]
        NotSent,

        /// <summary>
        /// Yes (13) is a state in its own right, with the same text in its Name and its key.
        /// </summary>
        [EnumValueData(Name = "Yes", KeyValue = "Yes")]
        Yes,

        /// <summary>
        /// The key keeps the underscores and capitals of the identifier, while the Name replaces
        /// the underscores with spaces. IMPLICIT_PENDING_ACCEPT follows the same pattern.
        /// </summary>
        [EnumValueData(Name = "EXPLICIT PENDING ACCEPT", KeyValue = "EXPLICIT_PENDING_ACCEPT")]
        EXPLICIT_PENDING_ACCEPT,

        [EnumValueData(Name = "IMPLICIT PENDING ACCEPT", KeyValue = "IMPLICIT_PENDING_ACCEPT")]
        IMPLICIT_PENDING_ACCEPT,

        [EnumValueData(Name = "Planning Manager Approval Pending", KeyValue = "PlanningManagerApprovalPending")]
        PlanningManagerApprovalPending,

        [EnumValueData(Name = "Pass", KeyValue = "Pass")]
        Pass,

        [EnumValueData(Name = "Not Required", KeyValue = "NotRequired")]
        NotRequired,

        [EnumValueData(Name = "Auto Response", KeyValue = "AutoResponse")]
        AutoResponse,

        [EnumValueData(Name = "Response Received", KeyValue = "ResponseReceived")]
        ResponseReceived,

        /// <summary>
        /// Undefined is the last member at 21. A member added after it takes 22 and leaves all
        /// existing numbers intact.
        /// </summary>
        [EnumValueData(Name = "Undefined", KeyValue = "Undefined")]
        Undefined
    }
}
