/*
 * Holds the user-facing message texts for the office management-of-change screens: validation
 * errors, confirmation prompts, and success or failure notices. The class only stores strings, and
 * showing them is up to callers. Some entries are composite-format templates with a {0} slot, and
 * some embed \n line feeds or escaped quotes, so how they appear depends on how the caller formats
 * and renders them. Every member is const except the last two, which are mutable static fields.
 */
namespace EvraTo.Framework.OfficeManagementOfChange
{
    public static class Messages
    {
        /// <summary>
        /// The figure 3 appears here and again in IsSubmitPossibleMessage and
        /// IsApprovalPossibleMessage. As plain text it has to be kept in step by hand with whatever
        /// threshold is applied.
        /// </summary>
        public const string MandatoryFurtherControlMeasure = "Add further control measures to lower the risk factor below 3.";
        public const string CannotRemoveTaskAlertMessage = "There should be at least one task for the MOC";
        /// <summary>
        /// This prompt and the next ask about opposite actions, so confirm which one a caller shows
        /// before reusing either.
        /// </summary>
        public const string UnclearActionConfirmationMessage = "Are you sure you want to unclear the action?";
        public const string ClearActionConfirmationMessage = "Are you sure you want to clear the action?";
        public const string EmptyHazardMessage = "Risk assessment should have at least one hazard added.";
        public const string RiskCountInvalidMessage = "Risk factor cannot be increased.";
        public const string DeactiveHazardConfirmMessage = "Are you sure to de-activate the selected hazard ?";
        public const string HazardDeactivateMessage = "Hazard deactivated successfully";
        public const string HazardActivateMessage = "Hazard activated successfully";
        public const string HazardAddedSuccessfully = "Hazard added successfully";
        public const string HazardEditedSuccessfully = "Hazard edited successfully";
        public const string ReactiveHazardConfirmMessage = "Are you sure to re-activate the selected hazard ?";
        public const string MatrixBlankMessage = "Likelihood, severity, risk factor cannot be blank.";
        public const string ObjectOfChangeBlankMessage = "Object of change cannot be blank.";
        public const string StepBlankMessage = "Task breakdown step field cannot be blank.";
        public const string TaskDescriptionBlankMessage = "Task description field cannot be blank.";
        /// <summary>
        /// The first text covers a file that is not found, and the next is the general failure
        /// notice for viewing a document.
        /// </summary>
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        public const string DocumentViewFailure = "Could not view document.";
        /// <summary>
        /// Composite-format template: fill {0} with string.Format, for example
        /// string.Format(FileIsLargeMultiple, "a.pdf") gives "File a.pdf is greater than 2 MB!".
        /// Shown unformatted, the braces appear literally. The 2 MB figure is fixed text.
        /// </summary>
        public const string FileIsLargeMultiple = "File {0} is greater than 2 MB!";
        /// <summary>
        /// Template with one {0} slot, filled the same way as FileIsLargeMultiple.
        /// </summary>
        public const string FileNotCorrectMultiple = "File {0} is not a acceptable type!";
        public const string CannotRemoveRiskAssessmentAlertMessage = "There should be at least one additional hazard or mapped RA";
        public const string CannotDeactivateHazardAlertMessage = "There should be at least one active hazard for mapped RA";

        /// <summary>
        /// Template with one {0} slot for the zero-byte case, filled the same way as
        /// FileIsLargeMultiple.
        /// </summary>
        public const string FileIs0SizeMultiple = "File {0} is a 0 byte file!";

        /// <summary>
        /// DocumentDeleteConfirmationMessage below asks the same kind of question with different
        /// wording ("attachment" rather than "document").
        /// </summary>
        public const string AttachedDocumentDeleteConfirmation = "Are you sure you want to delete selected document?";

        /// <summary>
        /// TitleIsMandatory below is a second text for a missing title, so pick one consistently
        /// for a given check.
        /// </summary>
        public const string TitleCanNotBlank = "Title cannot be blank..";

        public const string DocumentAddSuccess = "Document added successfully";

        public const string DocumentUploadedSuccess = "Document uploaded successfully.";

        public const string DocumentDeletedSuccess = "Document deleted successfully.";

        public const string DocumentDeletionFaliure = "Document deletion faliure.";

        public const string DocumentsSaveSuccess = "Document(s) saved successfully.";

        public const string DocumentSaveFailure = "Document save failure";

        public const string TitleIsMandatory = "Document title is mandatory";

        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment?";
        public const string CloseMOCSuccessMessage = "Office management of change closed successfully.";
        public const string CloseMOCFailureMessage = "Office management of change closeure process failed.";
        public const string CloseMOCInvalidMessage = "Kindly complete all pending task to close the change .";
        public const string RemoveCrewMessage = "Are you sure to remove the selected crew ?";
        public const string MapRAFailureMessage = "Mapping risk assessment failed.";
        public const string MapRASuccessMessage = "Risk assessments mapped successfully.";
        public const string EmptyWorkActivity = "Work activity cannot be blank.";
        public const string AlreadyMappedRAMessage = "Selected RA is already mapped.";
        public const string RemoveAdditionalHazardsConfirmationMessage = "Are you sure to remove the selected additional hazard ?";
        public const string RemoveRiskAssessmentConfirmationMessage = "Are you sure to remove the selected risk assessment ?";
        public const string CannotRemoveCrewAlertMessage = "There should be at least one crew assigned for the MOC";
        public const string RemarksBlankMessage = "Remarks cannot be blank.";
        public const string TaskBreakdownTasksInvalidCompletionDate = "Task est. completion date should be equal or in between proposed start and end date";
        /// <summary>
        /// Each \n is a real line feed in the string, which splits the prompt into three lines
        /// wherever the display honours line breaks.
        /// </summary>
        public const string SubmitMOCConfirmation = "Please note, you cannot edit MOC once submitted\n for approval. \nSelect Yes to submit.";
        public const string SubmitChangeSuccess = "Office management of change sent for approval successfully";
        /// <summary>
        /// The \" escapes put literal double quotes around Yes. The text names a Yes button, so it
        /// fits a Yes/No prompt.
        /// </summary>
        public const string MapRAConfirmationMessage = "Office management of change added successfully.\nMapping Risk Assessment is mandatory.\nClick on \"Yes\" If you would like to continue with the mapping now";
        public const string MOCUpdateSuccess = "Office management of change updated successfully";
        public const string MOCCreateSuccess = "Office management of change created successfully";
        public const string MOCEscalateSuccess = "Office management of change escalated successfully";
        /// <summary>
        /// This prompt names Yes and No buttons, while IsApprovalPossibleMessage on the next line
        /// names OK and Cancel. Each must be shown in a dialog that offers the buttons it mentions.
        /// </summary>
        public const string IsSubmitPossibleMessage = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit change for approval or Click \"No\" if you want to add further control measures.";
        public const string IsApprovalPossibleMessage = "There are one or more hazards with risk factor 3 and above. Reducing the risk factor is recommended.\nClick on \"OK\" to continue approving change with risk factor 3 or above\nClick on \"Cancel\" to add further control measures.";
        public const string RAMandatoryMessage = "Selected MOC must have at least one RA or additional hazard mapped to it.";
        public const string MOCRejected = "Office management of change rejected";
        public const string EscalationRejected = "Escalation rejected";
        public const string EscalationApproved = "Escalation approved";
        public const string MOCReopened = "Office management of change reopened";
        public const string MOCCancelled = "Office management of change cancelled";
        public const string AllQuestionsMandatoryForApprove = "All questions are mandatory for approve";
        public const string CheckListMandatoryMessage = "Mandatory fields cannot be blank.";
        public const string NextReviewDateBlankMessage = "Next review date cannot be blank.";
        /// <summary>
        /// Worded as a yes-or-no question about copying mapped RA, so it needs a dialog that
        /// returns a choice.
        /// </summary>
        public const string MapParentRAConfirmationMessage = "Management of change added successfully.\nDo you want to copy Mapped RA in current Change?";
        public const string NoDetailsFound = "No details found.";
        public const string StakeholderReviewAddedSeccessfully = "Stakeholder Review Saved successfully";
        public const string ApproveSuccesfully = "Office MOC Approved Successfully";
        public const string EscalationReviewStatusOrCommentBlankMessage = "Please add comment and status for each item in escalation list";
        public const string ReviewEscalationDetailsSaveSuccessfully = "Review escalation details saved successfully";
        public const string ReviewMOCEscalationDetailsFailed = "Review escalation details failed";
        public const string SendToOfficeSuccess = "Management of change sent for approval successfully";
        public const string RemoveEscalationConfirmationMessage = "Are you sure you want to remove selected escalation?";
        public const string MOCRejectedSuccessfully = "Office MOC Rejected Successfully";
        public const string MOCReopenSuccessfully = "Office MOC Reopened Successfully";
        /// <summary>
        /// This field and the next are static, not const, so they are read at runtime and can be
        /// reassigned by any code.
        /// </summary>
        public static string FCMAddedSuccessfully = "Further control measures added successfully.";
        public static string FCMAddedFailure = "Further control measures adding to hazard failure.";
    }
}
