/*
 * Gives each user task status a display name and a string key beside an explicit integer value
 * from 0 to 12. Keys and values do not line up: Completed has value 1 and key "10", while value 10
 * is Unknown with key "Unknown", so the number 10 names Completed as a key and Unknown as a value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The User Task Status.
    /// </summary>
    public enum UserTaskStatus
    {
        [EnumValueData(Name = "Open", KeyValue = "0")]
        Open = 0,

        [EnumValueData(Name = "Completed", KeyValue = "10")]
        Completed = 1,

        [EnumValueData(Name = "Cancelled", KeyValue = "20")]
        Cancelled = 2,

        [EnumValueData(Name = "Awaiting Release", KeyValue = "30")]
        AwaitingRelease = 3,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "40")]
        AwaitingApproval = 4,

        [EnumValueData(Name = "Unassigned", KeyValue = "50")]
        Unassigned = 5,

        /// <summary>
        /// From Pending (6) to DueSoon (9) the keys match the values again, while Completed through
        /// Unassigned use the tens "10" to "50".
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "6")]
        Pending = 6,

        [EnumValueData(Name = "Active", KeyValue = "7")]
        Active = 7,

        [EnumValueData(Name = "Snoozed", KeyValue = "8")]
        Snoozed = 8,

        [EnumValueData(Name = "Due Soon", KeyValue = "9")]
        DueSoon = 9,

        [EnumValueData(Name = "Unknown", KeyValue = "Unknown")]
        Unknown = 10,

        [EnumValueData(Name = "Acknowledgement Received", KeyValue = "AcknowledgementReceived")]
        AcknowledgementReceived = 11,

        [EnumValueData(Name = "Acknowledgement Auto Sent", KeyValue = "AcknowledgementAutoSent")]
        AcknowledgementAutoSent = 12
    }
}
