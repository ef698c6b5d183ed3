using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The kinds of entry the voyage (position list) audit log records for the digital
    /// verification of noon reports and voyage events. The KeyValue of a member is the event type
    /// sent to the audit log; no caller shows another text, so each key is the member's own name.
    /// </summary>
    public enum POSAuditLogEventType
    {
        [EnumValueData(KeyValue = "AddDigitalNoonReportVerification")]
        AddDigitalNoonReportVerification,

        [EnumValueData(KeyValue = "ApproveRejectDigitalNoonReport")]
        ApproveRejectDigitalNoonReport,

        [EnumValueData(KeyValue = "Bdn_SurveyComment")]
        Bdn_SurveyComment,

        [EnumValueData(KeyValue = "DVerifyOfficeNotVerify")]
        DVerifyOfficeNotVerify,

        [EnumValueData(KeyValue = "DVerifyOfficeReject")]
        DVerifyOfficeReject,

        [EnumValueData(KeyValue = "DVerifyOfficeReopen")]
        DVerifyOfficeReopen,

        [EnumValueData(KeyValue = "DigitalVerification")]
        DigitalVerification,

        [EnumValueData(KeyValue = "EditDigitalNoonReportVerification")]
        EditDigitalNoonReportVerification,

        [EnumValueData(KeyValue = "EventVerificationUpdated")]
        EventVerificationUpdated,

        [EnumValueData(KeyValue = "PositionListComments")]
        PositionListComments,

        [EnumValueData(KeyValue = "RejectedComment")]
        RejectedComment,

        [EnumValueData(KeyValue = "VerifyRejectedComment")]
        VerifyRejectedComment,

        [EnumValueData(KeyValue = "VoyageEventVerification")]
        VoyageEventVerification,

        [EnumValueData(KeyValue = "VoyageEventVerificationAcknowledgment")]
        VoyageEventVerificationAcknowledgment
    }
}
