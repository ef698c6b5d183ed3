/*
 * Lists the verification statuses of a digital noon event, each paired with a display name and a
 * key string. No member has an explicit value, so each takes its position from zero:
 * PendingOfficeApproval is 0 and LastVerified is 33. The first two keys are the same strings that
 * AcknowledgementStatusType uses for Pending and Acknowledged, while the members from MatchFound
 * on use their own names as keys. Because values follow declaration order, inserting a member
 * anywhere but the end renumbers every member after it.
 */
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
        /// <summary>
        /// MatchFound is 8, and it and Matched (24) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Match Found", KeyValue = "MatchFound")]
        MatchFound,
        [EnumValueData(Name = "Needs Verification", KeyValue = "NeedsVerification")]
        NeedsVerification,
        [EnumValueData(Name = "Statutory Ok", KeyValue = "StatutoryOk")]
        StatutoryOk,
        /// <summary>
        /// Failed (11) is separate from SubmissionFailedToExternalVerifier (6), whose key is a GLAS
        /// code.
        /// </summary>
        [EnumValueData(Name = "Failed", KeyValue = "Failed")]
        Failed,
        /// <summary>
        /// EXIST_VERIFIED and EXIST_MISSMATCHED (12 and 13) keep underscores and their spelling in
        /// their keys, with spaces in their display names.
        /// </summary>
        [EnumValueData(Name = "EXIST VERIFIED", KeyValue = "EXIST_VERIFIED")]
        EXIST_VERIFIED,
        [EnumValueData(Name = "EXIST MISSMATCHED", KeyValue = "EXIST_MISSMATCHED")]
        EXIST_MISSMATCHED,
        /// <summary>
        /// Approved and Rejected take 14 and 15, each keyed by its own name.
        /// </summary>
        [EnumValueData(Name = "Approved", KeyValue = "Approved")]
        Approved,
        [EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
        Rejected,
        /// <summary>
        /// The three TechnicalVerification members run from 16 to 18. The Ready and Completed ones
        /// end in FOP, and Pending does not.
        /// </summary>
        [EnumValueData(Name = "Technical Verification Ready FOP", KeyValue = "TechnicalVerificationReadyFOP")]
        TechnicalVerificationReadyFOP,
        [EnumValueData(Name = "Technical Verification Completed FOP", KeyValue = "TechnicalVerificationCompletedFOP")]
        TechnicalVerificationCompletedFOP,
        [EnumValueData(Name = "Technical Verification Pending", KeyValue = "TechnicalVerificationPending")]
        TechnicalVerificationPending,
        /// <summary>
        /// None is 19, not 0. The zero value of this enum is PendingOfficeApproval, so a
        /// default-initialised field reads as that status and not as None.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,
        /// <summary>
        /// Submitted (20) is distinct from Submitted_For_Verification (27), DataSubmittedToVerifier
        /// (28) and ClaimsSubmittedToVerifier (29).
        /// </summary>
        [EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
        Submitted,
        [EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
        NotApplicable,
        [EnumValueData(Name = "Auto Approved Validation", KeyValue = "AutoApprovedValidation")]
        AutoApprovedValidation,
        /// <summary>
        /// VerificationPending (23) and TechnicalVerificationPending (18) are separate values, as
        /// are the pending office statuses at 0 and 31.
        /// </summary>
        [EnumValueData(Name = "Verification Pending", KeyValue = "VerificationPending")]
        VerificationPending,
        [EnumValueData(Name = "Matched", KeyValue = "Matched")]
        Matched,
        [EnumValueData(Name = "Not Completed", KeyValue = "NotCompleted")]
        NotCompleted,
        /// <summary>
        /// Yes (26) has no No counterpart in this enum, and its key and display name are both Yes.
        /// </summary>
        [EnumValueData(Name = "Yes", KeyValue = "Yes")]
        Yes,
        /// <summary>
        /// Submitted_For_Verification keeps underscores in its key, while its display name has
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "Submitted For Verification", KeyValue = "Submitted_For_Verification")]
        Submitted_For_Verification,
        [EnumValueData(Name = "Data Submitted To Verifier", KeyValue = "DataSubmittedToVerifier")]
        DataSubmittedToVerifier,
        [EnumValueData(Name = "Claims Submitted To Verifier", KeyValue = "ClaimsSubmittedToVerifier")]
        ClaimsSubmittedToVerifier,
        [EnumValueData(Name = "To Be Verify", KeyValue = "ToBeVerify")]
        ToBeVerify,

        /// <summary>
        /// From PendingOfficeAcknowledge on, display names equal the keys with no spaces. It is 31
        /// and differs from PendingOfficeApproval (0) and OfficeAcknowledged (1).
        /// </summary>
        [EnumValueData(Name = "PendingOfficeAcknowledge", KeyValue = "PendingOfficeAcknowledge")]
        PendingOfficeAcknowledge,

        [EnumValueData(Name = "NotVerifiable", KeyValue = "NotVerifiable")]
        NotVerifiable,

        /// <summary>
        /// LastVerified is the last member at 33, so appending after it leaves every existing value
        /// unchanged.
        /// </summary>
        [EnumValueData(Name = "LastVerified", KeyValue = "LastVerified")]
        LastVerified
    }
}
