using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Name is given before KeyValue here, which does not change the attribute; the stored codes
    /// are what matter.
    /// </summary>
    public enum JSAStatus
    {
        [EnumValueData(Name = "Planned", KeyValue = "GLAS00000018")]
        Planned = 0,

        [EnumValueData(Name = "Approval Pending", KeyValue = "GLAS00000019")]
        ApprovalPending = 1,

        /// <summary>
        /// Codes skip from the second to the third member with two left out between them, so codes
        /// are not contiguous.
        /// </summary>
        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000022")]
        Completed = 2,

        [EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000023")]
        Cancelled = 3,

        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000024")]
        Rejected = 4,

        [EnumValueData(Name = "Approved", KeyValue = "GLAS00000025")]
        Approved = 5,

        [EnumValueData(Name = "Office Approval Pending", KeyValue = "GLAS00000026")]
        OfficeApprovalPending = 6,

        [EnumValueData(Name = "Reopened", KeyValue = "GLAS00000027")]
        Reopened = 7,

        [EnumValueData(Name = "Deleted", KeyValue = "GLAS00000028")]
        Deleted = 8

    }
}
