using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// KeyValue is the stored key, and member order does not follow key order. Pending uses plain
    /// text rather than a GLAS key.
    /// </summary>
    public enum CrewAppraisalFormStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "GLAS00000001")]
        Draft,

        [EnumValueData(Name = "Awaiting Master Review", KeyValue = "GLAS00000004")]
        AwaitingMasterReview,

        [EnumValueData(Name = "Awaiting Seafarer Confirmation", KeyValue = "GLAS00000031")]
        AwaitingSeafarerConfirmation,

        /// <summary>
        /// The misspelt Name and member are kept as they stand. Changing Name changes the displayed
        /// text.
        /// </summary>
        [EnumValueData(Name = "Awaiting Office Reivew", KeyValue = "GLAS00000032")]
        AwaitingOfficeReivew,

        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000005")]
        Completed,

        [EnumValueData(Name = "Rejected", KeyValue = "GLAS00000033")]
        Rejected,

        [EnumValueData(Name = "Reopen", KeyValue = "GLAS00000034")]
        Reopen,

        [EnumValueData(Name = "Review In Progress", KeyValue = "GLAS00000027")]
        ReviewInProgress,

        /// <summary>
        /// Pending is the only key here that is not a GLAS code.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name ="Awaiting Approval", KeyValue="GLAS00000041")]
        AwaitingApproval,

        [EnumValueData(Name = "Approval In Progress", KeyValue = "GLAS00000042")]
        ApprovalInProgress,

        [EnumValueData(Name = "Awaiting Sign Off", KeyValue = "GLAS00000043")]
        AwaitingSignOff,

        [EnumValueData(Name = "Sign Off In Progress", KeyValue = "GLAS00000044")]
        SignOffInProgress

    }
}
