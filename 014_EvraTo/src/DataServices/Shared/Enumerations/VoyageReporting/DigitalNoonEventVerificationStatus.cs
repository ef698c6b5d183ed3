using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    ///  Status of the master verification digital noon event
    /// </summary>
    public enum DigitalNoonEventVerificationStatus
    {
        /// <summary>
        /// Status Type as Pending
        /// </summary>
        [EnumValueData(Name = "Pending office approval", KeyValue = "GLAS00000347")]
        PendingOfficeApproval,

        /// <summary>
        /// Status type as acknowledged
        /// </summary>
        [EnumValueData(Name = "Office acknowledged", KeyValue = "GLAS00000348")]
        OfficeAcknowledged,

        /// <summary>
        /// Status Type as Additional Information required
        /// </summary>
        [EnumValueData(Name = "Additional Information Required", KeyValue = "GLAS00000395")]
        AdditionalInformationRequired,

        /// <summary>
        /// Status type as In progress
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "GLAS00000418")]
        InProgress,

        /// <summary>
        /// Status Type as Awaiting Master Approval
        /// </summary>
        [EnumValueData(Name = "Awaiting Master's approval", KeyValue = "GLAS00000433")]
        AwaitingMasterApproval,

        /// <summary>
        /// Status Type as Awaiting submission to External Verifier
        /// </summary>
        [EnumValueData(Name = "Record Ready To Submit To External Verifier", KeyValue = "GLAS00000392")]
        ReadyToSubmit,

        /// <summary>
        /// Status Type as Failed submission to External Verifier
        /// </summary>
        [EnumValueData(Name = "Record Failed To Submit To External Verifier", KeyValue = "GLAS00000417")]
        SubmissionFailedToExternalVerifier,

        /// <summary>
        /// Status Type as acknowledged Submitted to External verifier
        /// </summary>
        [EnumValueData(Name = "Record Submitted Successfully To External verifier", KeyValue = "GLAS00000393")]
        SubmissionSuccessfulToExternalVerifier,
    }
}
