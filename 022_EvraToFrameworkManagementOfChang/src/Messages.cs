/*
 * Holds the module's user-facing message text as string members of one static class, with no
 * logic. The messages cover alerts for rules that block an action, yes/no confirmations, success
 * and failure notices, and blank-field validation text. Several values are composite format
 * strings with a {0} slot that must be filled before display, and several embed \n line breaks and
 * quoted button captions. Every member but the last two is const; those two are static fields read
 * at run time.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.ManagementOfChange
{
    public static class Messages
    {

        /// <summary>
        /// The figure 3 here, and in IsSubmitPossibleMessage and IsApprovalPossibleMessage, is
        /// plain text. Changing the threshold means editing each of these strings by hand, since no
        /// comparison lives in this class.
        /// </summary>
        public const string MandatoryFurtherControlMeasure = "Add further control measures to lower the risk factor below 3.";
        /// <summary>
        /// Minimum-count alerts such as this one, CannotRemoveCrewAlertMessage and
        /// AtleastOneTaskRequiredMessage state a rule of at least one item but do not enforce it.
        /// </summary>
        public const string CannotRemoveTaskAlertMessage = "There should be at least one task for the MOC";
        public const string UnclearActionConfirmationMessage = "Are you sure you want to unclear the action?";
        public const string ClearActionConfirmationMessage = "Are you sure you want to clear the action?";
        public const string EmptyHazardMessage = "Risk assessment should have at least one hazard added.";
        public const string RiskCountInvalidMessage = "Risk factor cannot be increased.";
        public const string DeactiveHazardConfirmMessage = "Are you sure to de-activate the selected hazard ?";
        public  const string HazardDeactivateMessage = "Hazard deactivated successfully";
        public const string HazardActivateMessage = "Hazard activated successfully";
        public const string HazardAddedSuccessfully="Hazard added successfully";
        public const string HazardEditedSuccessfully="Hazard edited successfully";
        public const string ReactiveHazardConfirmMessage = "Are you sure to re-activate the selected hazard ?";
        /// <summary>
        /// Names three fields in one message, so a single alert covers any of them being blank.
        /// </summary>
        public const string MatrixBlankMessage = "Likelihood, severity, risk factor cannot be blank.";
        public const string ObjectOfChangeBlankMessage = "Object of change cannot be blank.";

        public const string StepBlankMessage = "Task breakdown step field cannot be blank.";
        public const string TaskDescriptionBlankMessage = "Task description field cannot be blank.";
        public const string CannotViewDocumentFileDoesNotExist = "Cannot view document. File does not exist.";
        public const string DocumentViewFailure = "Could not view document.";
        /// <summary>
        /// Composite format string: string.Format(Messages.FileIsLargeMultiple, "plan.pdf") gives
        /// "File plan.pdf is greater than 2 MB!". The 2 MB is fixed text, and formatting without an
        /// argument throws FormatException.
        /// </summary>
        public const string FileIsLargeMultiple = "File {0} is greater than 2 MB!";
        /// <summary>
        /// Same {0} slot for the file name as FileIsLargeMultiple and FileIs0SizeMultiple.
        /// </summary>
        public const string FileNotCorrectMultiple = "File {0} is not a acceptable type!";
        /// <summary>
        /// This message and the next state two distinct rules: one about the total of additional
        /// hazards and mapped RAs, the other about active hazards on a mapped RA.
        /// </summary>
        public const string CannotRemoveRiskAssessmentAlertMessage = "There should be at least one additional hazard or mapped RA";
        public const string CannotDeactivateHazardAlertMessage = "There should be at least one active hazard for mapped RA";
        public const string FileIs0SizeMultiple = "File {0} is a 0 byte file!";
        public const string AttachedDocumentDeleteConfirmation = "Are you sure you want to delete selected document?";
        public const string TitleCanNotBlank = "Title cannot be blank..";
        public const string DocumentAddSuccess = "Document added successfully";
        public const string DocumentUploadedSuccess = "Document uploaded successfully.";
        public const string DocumentDeletedSuccess = "Document deleted successfully.";
        public const string DocumentDeletionFaliure = "Document deletion faliure.";
        public const string DocumentsSaveSuccess = "Document(s) saved successfully.";
        public const string DocumentSaveFailure = "Document save failure";
        public const string TitleIsMandatory = "Document title is mandatory";
        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment?";
        public const string CloseMOCSuccessMessage = "Management of change closed successfully.";
        public const string CloseMOCFailureMessage = "Management of change closeure process failed.";
        public const string CloseMOCInvalidMessage = "Kindly complete all pending task to close the change .";
        public const string RemoveCrewMessage = "Are you sure to remove the selected crew ?";
        public const string MapRAFailureMessage = "Mapping risk assessment failed.";
        public const string MapRASuccessMessage = "Risk assessments mapped successfully.";
        public const string EmptyWorkActivity = "Work activity cannot be blank.";
        public const string AlreadyMappedRAMessage = "Selected RA is already mapped.";
        public const string RemoveAdditionalHazardsConfirmationMessage ="Are you sure to remove the selected additional hazard ?";
        public const string RemoveRiskAssessmentConfirmationMessage ="Are you sure to remove the selected risk assessment ?";
        public const string CannotRemoveCrewAlertMessage= "There should be at least one crew assigned for the MOC";
        public const string RemarksBlankMessage = "Remarks cannot be blank.";
        public const string TaskBreakdownTasksInvalidCompletionDate = "Task est. completion date should be equal or in between proposed start and end date";
        /// <summary>
        /// The \n escapes make real line breaks, including one in the middle of a sentence, so the
        /// text shows on three lines.
        /// </summary>
        public const string SubmitMOCConfirmation= "Please note, you cannot edit MOC once submitted\n for approval. \nSelect Yes to submit.";
        public const string SubmitChangeSuccess = "Management of change sent for approval successfully";
        /// <summary>
        /// The quoted "Yes" names a button caption in plain text; if the caption changes, this text
        /// no longer matches it.
        /// </summary>
        public const string MapRAConfirmationMessage= "Management of change added successfully.\nMapping Risk Assessment is mandatory.\nClick on \"Yes\" If you would like to continue with the mapping now";
        public const string MOCUpdateSuccess = "Management of change updated successfully";
        public const string MOCCreateSuccess = "Management of change created successfully";
        public const string MOCEscalateSuccess = "Management of change escalated successfully";
        /// <summary>
        /// Names "Yes" and "No" as the choices, while IsApprovalPossibleMessage below names "OK"
        /// and "Cancel".
        /// </summary>
        public const string IsSubmitPossibleMessage = "There are one or more hazards with risk factor 3 and above.\nReducing the risk factor is recommended.\nClick \"Yes\" if you still want to submit RA & task or Click \"No\" if you want to add further control measures.";
        public const string IsApprovalPossibleMessage = "There are one or more hazards with risk factor 3 and above. Reducing the risk factor is recommended.\nClick on \"OK\" to continue approving change with risk factor 3 or above\nClick on \"Cancel\" to add further control measures.";
        /// <summary>
        /// RAMandatoryMessage and RARequiredForSubmitRA state the same one-RA-or-hazard rule in
        /// different words.
        /// </summary>
        public const string RAMandatoryMessage = "Selected MOC must have at least one RA or additional hazard mapped to it.";
        public const string RARequiredForSubmitRA = "At least one RA or additional hazard is mandatory to map.";
        public const string MOCRejected = "Management of change rejected";
        public const string MOCDeleted = "Management of change deleted";
        public const string EscalationRejected = "Escalation rejected";
        public const string EscalationApproved = "Escalation approved";
        public const string MOCReopened = "Management of change reopened";
        public const string MOCCancelled = "Management of change cancelled";
        public const string AllQuestionsMandatoryForApprove = "All questions are mandatory for approve";
        public const string CheckListMandatoryMessage="Mandatory fields cannot be blank.";
        public const string NextReviewDateBlankMessage="Next review date cannot be blank.";
        public const string NoDetailsFound="No details found.";
        public const string MapParentRAConfirmationMessage = "Management of change added successfully.\nDo you want to copy Mapped RA in current Change?";
        public const string ApproveMOCConfirmationMessage = "Are you sure you want to Approve?";
        public const string StakeholderReviewAddedSeccessfully = "Stakeholder Review Saved successfully";
        public const string ApproveSuccesfully = "MOC Approved Successfully";
        public const string SendToOfficeSuccess = "Management of change Submit RA & Task successful";
        /// <summary>
        /// Asks for both a comment and a status on every escalation item, in one message.
        /// </summary>
        public const string EscalationReviewStatusOrCommentBlankMessage = "Please add comment and status for each item in escalation list";
        public const string ReviewEscalationDetailsSaveSuccessfully= "Review escalation details saved successfully";
        public const string ReviewMOCEscalationDetailsFailed = "Review escalation details failed";
        public const string RemoveEscalationConfirmationMessage = "Are you sure you want to remove selected escalation?";
        public const string MOCRejectedSuccessfully = "MOC Rejected Successfully";
        public const string MOCReopenSuccessfully = "MOC Reopened Successfully";
        /// <summary>
        /// States that every stakeholder must review before a reject can proceed.
        /// </summary>
        public const string MOCStakeholderReviewRequiredMsg = "Review is required by all the Stakeholders to proceed for Reject change";
        public const string ReasonBlankMessage = "Reason Cannot be blank";
        public const string DeleteStakeholderConfirmMessage = "Do you wish to delete the Stakeholder ?";
        public const string DeleteMappedStakeholderConfirmationMessage = "The stakeholder is mapped to client approval. Are you sure you want to delete ?";
        public const string AddStakeholderConfirmationMessage = "Are you sure to Save Stakeholder review ?";
        /// <summary>
        /// The {0} slot takes a type name; for example, formatting with "Permanent" gives
        /// "Attachment mandatory for Permanent type".
        /// </summary>
        public const string AttachmentMandatoryNote = "Attachment mandatory for {0} type";
        public  const string InternalStakeholderAlreadyAddedMessage = "This user is already added as a stakeholder";
        public const string AtleastOneTaskRequiredMessage = "At least one task should be added";
        public const string AllActionsClearMandatoryMessage = "All Actions should be cleared before completing the Task";
        /// <summary>
        /// Joining two literals with + is folded by the compiler into one constant, so the result
        /// is still a const and keeps both \n breaks.
        /// </summary>
        public const string LinkedToTaskDeleteConfirmationMsg = "This item is currently linked to one or more MOC tasks." +
            "\nUnlinking it from here will remove it from all associated tasks.\nAre you sure to continue?";
        public const string UnlinkSuccessMsg = "Links unlinked successfully.";
        public const string UnlinkFailureMsg = "Links unlinked failed.";
        public const string EPermitLinkSuccessMsg = "EPermits linked to MOC successfully.";
        public const string EPermitLinkFailedMsg = "EPermits linking to MOC failed.";
        public const string WorkOrderLinkSuccessMsg = "Work Orders linked to MOC successfully.";
        public const string WorkOrderLinkFailedMsg = "Work Orders linking to MOC failed.";
        public const string NextDueDateBlankMsg = "Next Due Date cannot be blank.";
        /// <summary>
        /// Compares against the jobs' current due date in wording only, and no date logic lives
        /// here.
        /// </summary>
        public const string NextDueDateSmallerThanJobsDueDateMsg = "Next Due Date should be more than the Current due date of selected associated jobs.";
        /// <summary>
        /// Static, not const, so these two values are read when used and can be reassigned at run
        /// time by any code with access.
        /// </summary>
        public static string FCMAddedSuccessfully = "Further control measures added successfully.";
        public static string FCMAddedFailure = "Further control measures adding to hazard failure.";

    }
}
