/*
 * Six task states numbered 0 to 5, each with a KeyValue ten times its integer, so Completed (1)
 * has key "10" and Unassigned (5) has key "50".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum UserTaskStatus
    {
        [EnumValueData(Name = "Open", KeyValue = "0")]
        Open = 0,

        /// <summary>
        /// From here on, converting by integer and converting by key give different numbers, so the
        /// two must not be mixed.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "10")]
        Completed = 1,

        [EnumValueData(Name = "Cancelled", KeyValue = "20")]
        Cancelled = 2,

        [EnumValueData(Name = "Awaiting Release", KeyValue = "30")]
        AwaitingRelease = 3,

        [EnumValueData(Name = "Awaiting Approval", KeyValue = "40")]
        AwaitingApproval = 4,

        [EnumValueData(Name = "Unassigned", KeyValue = "50")]
        Unassigned =5
    }
}
