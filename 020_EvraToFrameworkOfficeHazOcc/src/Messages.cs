/*
 * Collects the user-facing text of the office hazard and occurrence screens as string constants:
 * validation errors for blank fields, confirmation questions, and success or failure notices. Each
 * value is a const, so it is copied into every compiled caller, and a changed text shows only
 * where callers are rebuilt. Five entries carry a {0} placeholder and must be passed through
 * string.Format, or an equivalent, with one argument.
 */
namespace EvraTo.Framework.OfficeHazOcc
{
    public static class Messages
    {
        public const string NoDetailsFound = "No details found.";
        public const string ClassificationBlankMessage = "Classification cannot be blank.";
        public const string PotentialSeverityBlankMessage = "Potential severity cannot be blank.";
        public const string VesselBlankMessage = "Vessel cannot be blank.";
        /// <summary>
        /// Used unformatted, this shows the literal {0}; the single argument fills the slot after
        /// "one".
        /// </summary>
        public const string AtLeastOneVRuleChakedMessage = "Atleast one {0} should be selected";
        public const string ReportDetailsNotFound = "Report details not found.";
        /// <summary>
        /// The confirmation entries are worded as questions, so the user answers them before the
        /// restore or delete goes ahead.
        /// </summary>
        public const string RestoreConfirmation = "Are you sure you want to restore this deleted Report?";
        public const string RestoreReportSuccessfully = "Report Restored successfully.";
        public const string DeleteConfirmation = "Are you sure you want to delete this report?";
        public const string ReportDeleteSuccessfullMesssage = "Report deleted successfully.";
        public const string ReportSubmittedForReviewSuccessfullyMesssage = "Report submitted for review successfully.";
        public const string CanBeSetToCompleteWithoutOfficeReview = "Can be set to complete without office review";
        public const string NeedsToBeSubmittedForReviewAndCompletionInOffice = "Needs to be submitted for review and completion in office";
        public const string UnlinkDefectConfirmation = "Are you sure you want to unlink defect?";
        public const string UnLinkDefectSuccessfullyMessage = "Unlink Defect successfully.";
        public const string UnLinkDefectFailedMessage = "Unlink Defect failed.";
        public const string UnlinkClaimConfirmation = "Are you sure to you want to unlink selected insurance claim ?";
        public const string UnlinkClaimSuccessfulMessage = "Insurance claim unlinked successfully.";
        public const string UnlinkClaimFailedMessage = "Failed to unlink Insurance claim.";
        public const string PotentialConsequenceCannotBeBlank = "Potential consequence cannot be blank.";
        public const string OfficeOperationCannotBeBlank = "Office operation cannot be blank.";
        /// <summary>
        /// Generic blank-field text: {0} takes the field's label, so one constant serves any number
        /// of fields.
        /// </summary>
        public const string ActCannotBeBlank = "{0} cannot be blank.";
        public const string RoleCannotBeBlank = "Role cannot be blank.";
        public const string DocumentDeleteSuccess = "Document deleted successfully.";
        public const string DocumentSaveSuccess = "Document saved successfully.";
        public const string DocumentDeleteConfirmation = "Are you sure you want to delete this attachment?";
        public const string TitleIsMandatory = "Title is mandatory.";
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        /// <summary>
        /// The three per-file messages take the file name in {0}; only the type and zero-byte ones
        /// wrap it in quotes.
        /// </summary>
        public const string FileNotCorrectMultiple = "File '{0}' is not a acceptable type!";
        /// <summary>
        /// The 2 MB figure is plain text; if the enforced size limit changes, this string has to be
        /// edited by hand.
        /// </summary>
        public const string FileIsLargeMultiple = "File {0} is greater than 2 MB!";
        public const string FileIs0SizeMultiple = "File '{0}' is a 0 byte file!";
        /// <summary>
        /// The count of 10 is likewise literal text and is not read from any setting.
        /// </summary>
        public const string FilesUploadMoreThan10 = "Cannot upload more than 10 files!";
        public const string DocumentSaveFailure = "Could not save document.";
        public const string CannotAddDocumentFileDoesNotExist = "Cannot add document. File does not exist.";
        public const string DocumentNotFound = "Document not found.";
        public const string AtleastOneEquipmentMandatoryMessage = "Map atleast one equipment.";
        public const string IncidentTypeBlankMessage = "Incident Type cannot be blank.";
        public const string ActualSeverityBlankMessage = "Actual severity cannot be blank.";
        public const string EquipmentBlankMessage = "Equipment category cannot be blank.";
        public const string SelectEquipmentFailureMessage = "Please select whether the incident is caused by equipment failure.";
        public const string SaveReportMessageFail = "HazOcc Report Save failed!";
        public const string WitnessStatementSaveFail = "Witness Statement save failed!";
        public const string CommentBlankMessage = "Comments cannot be blank.";
        public const string DateBlankMessage = "Date cannot be blank.";
        public const string CompleteReportFailure = "Report complete Failed.";
        public const string CompleteReportSuccessfully = "Report completed successfully.";
        public const string ReOpenReportSuccessfully = "Report Re-Opened successfully.";
        public const string InjuredPartyBlankMessage = "Injured party cannot be blank.";
        public const string DeleteActionConfirmation = "Are you sure you want to delete this Action?";
        public const string ActionTypeCannotBeBlank = "Action type cannot be blank.";
        public const string ActionAssignmentCannotBeBlank = "Action assignment by rank cannot be blank.";
        /// <summary>
        /// There are three variants for dates that fall before the creation date: both due and
        /// closure, due only, and closure only. Each is a question, so the user may still go ahead.
        /// </summary>
        public const string CreateDateGreaterThanDueAndClosureDateMessage = "Are you sure you want Due Date & Closure Date of Action before Date of Creation for this action?";
        public const string CreateDateGreaterThanDueDateMessage = "Are you sure you want Due Date before Date of Creation for this action?";
        public const string CreateDateGreaterThanClosureDateMessage = "Are you sure you want Closure Date of Action before Date of Creation for this action?";
        public const string ActionSaveFail = "Action Save failed!";
        public const string ClosureDateOfActionCannotBeBlank = "Closure date of action cannot be blank.";
        public const string CloseActionSuccessfully = "All Open Action(s) Closed successfully.";
        public const string ReportedToBlankMessage = "Reported to cannot be blank.";
        public const string SupervisorBlankMessage = "Supervisor cannot be blank.";
        /// <summary>
        /// Same text as RoleCannotBeBlank, but the two are separate constants, so editing one
        /// leaves the other unchanged.
        /// </summary>
        public const string SupervisorRoleBlankMessage = "Role cannot be blank.";
        public const string OtherPPEBlank = "Other PPE cannot be blank";
        public const string StatementSaveFail = "Statement Save failed!";
        public const string ReopenStatusCanNotBLank = "Reopen status can not bLank.";
        public const string DeleteNotificationConfirmation = "Are you sure you want to delete this Notification?";
        public const string NotificationSaveFail = "Notification save failed!";

    }
}
