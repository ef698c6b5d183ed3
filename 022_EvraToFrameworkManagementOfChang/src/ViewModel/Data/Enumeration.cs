/*
 * Groups the enums of the change workflow: the task tracker states, the change stages each with a
 * display name and short key, and the closure checklist items tagged with their ids.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Data
{
    public static class Enumeration
    {
        /// <summary>
        /// Members take implicit values in declaration order, NotStarted being 0 and Cancelled 5,
        /// so inserting or reordering members shifts their numbers.
        /// </summary>
        public enum TrackerStatus
        {
            NotStarted,
            InProgress,
            Complete,
            Rejected,
            Reopened,
            Cancelled
        }

        /// <summary>
        /// Values also follow declaration order, from Closure at 0 to Rejected at 6.
        /// </summary>
        public enum ChangeStatusEnum
        {
            [EnumValueData(Name = "Closure (CL)", KeyValue = "CL")]
            Closure,
            [EnumValueData(Name = "Monitor Implementation (MI)", KeyValue = "MI")]
            MonitorImplementation,
            [EnumValueData(Name = "Review Risk Assessment (SRA)", KeyValue = "RRA")]
            ReviewRA,
            [EnumValueData(Name = "Submit Risk Assessment (SRA)", KeyValue = "SRA")]
            SubmitRA,
            [EnumValueData(Name = "Approve Change (AC)", KeyValue = "AC")]
            ApproveChange,
            [EnumValueData(Name = "Request Change (RC)", KeyValue = "RC")]
            RequestChange,
            [EnumValueData(Name = "Rejected (RJ)", KeyValue = "RJ")]
            Rejected
        }

        /// <summary>
        /// Each item carries one id string as both its Name and its KeyValue.
        /// </summary>
        public enum CloseCheckListIdEnum
        {
            [EnumValueData(Name = "GLAS00000025", KeyValue = "GLAS00000025")]
            ChangeProcessFollowed,

            [EnumValueData(Name = "GLAS00000026", KeyValue = "GLAS00000026")]
            ChangeEffective,

            [EnumValueData(Name = "GLAS00000027", KeyValue = "GLAS00000027")]
            MOCEffective,

            [EnumValueData(Name = "GLAS00000024", KeyValue = "GLAS00000024")]
            FullyImplemented
        }
    }
}
