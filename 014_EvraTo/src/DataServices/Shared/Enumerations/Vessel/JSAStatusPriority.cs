/*
 * Pairs the coded JSA status keys with a digit string in Name, from "1" for Planned to "6" for
 * Cancel, under member values 0 to 7.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JSAStatusPriority
    {
        [EnumValueData(Name = "1", KeyValue = "GLAS00000018")]
        Planned = 0,

        [EnumValueData(Name = "2", KeyValue = "GLAS00000019")]
        ApprovalPending = 1,

        /// <summary>
        /// Approved, Reject and Reopen all carry the Name "3", so any ordering by Name places them
        /// level.
        /// </summary>
        [EnumValueData(Name = "3", KeyValue = "GLAS00000025")]
        Approved = 2,

        [EnumValueData(Name = "3", KeyValue = "GLAS00000024")]
        Reject = 3,

        [EnumValueData(Name = "3", KeyValue = "GLAS00000027")]
        Reopen = 4,

        [EnumValueData(Name = "4", KeyValue = "GLAS00000026")]
        OfficeApprovalPending = 5,

        [EnumValueData(Name = "5", KeyValue = "GLAS00000022")]
        Complete = 6,

        [EnumValueData(Name = "6", KeyValue = "GLAS00000023")]
        Cancel = 7



    }
}
