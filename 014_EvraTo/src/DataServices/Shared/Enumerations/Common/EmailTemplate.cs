/*
 * Lists the e-mail templates as enum members. Each KeyValue repeats the identifier, so ToString()
 * on a member gives the same text as its KeyValue, while the Name spells it with spaces. With no
 * explicit numbers, ContractEmailTemplate is 0 and SendReminderToRequestor is 9.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The e-mail templates the program sends from; the key is its code.
    /// </summary>
    public enum EmailTemplate
    {
        [EnumValueData(Name = "Contract Email Template", KeyValue = "ContractEmailTemplate")]
        ContractEmailTemplate,

        [EnumValueData(Name = "Assigned Policy Notification Agreed Submitted", KeyValue = "AssignedPolicyNotificationAgreedSubmitted")]
        AssignedPolicyNotificationAgreedSubmitted,

        [EnumValueData(Name = "Assigned Policy Notification", KeyValue = "AssignedPolicyNotification")]
        AssignedPolicyNotification,

        [EnumValueData(Name = "Reassigned Policy Notification", KeyValue = "ReassignedPolicyNotification")]
        ReassignedPolicyNotification,

        [EnumValueData(Name = "Induction Completed", KeyValue = "InductionCompleted")]
        InductionCompleted,

        /// <summary>
        /// PolicyAssignment through PolicyAssignmentReassign take 5 to 8 in a row; adding a
        /// template among them renumbers every later member, SendReminderToRequestor included.
        /// </summary>
        [EnumValueData(Name = "Policy Assignment", KeyValue = "PolicyAssignment")]
        PolicyAssignment,

        [EnumValueData(Name = "Policy Assignment Reminder", KeyValue = "PolicyAssignmentReminder")]
        PolicyAssignmentReminder,

        [EnumValueData(Name = "Policy Assignment Start", KeyValue = "PolicyAssignmentStart")]
        PolicyAssignmentStart,

        [EnumValueData(Name = "Policy Assignment Reassign", KeyValue = "PolicyAssignmentReassign")]
        PolicyAssignmentReassign,

        [EnumValueData(Name = "Send Reminder To Requestor", KeyValue = "SendReminderToRequestor")]
        SendReminderToRequestor
    }
}
