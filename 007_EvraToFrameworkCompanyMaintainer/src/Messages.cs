/*
 * Holds the fixed user-facing text for the company vetting screens as compile-time string
 * constants. The texts cover mandatory-field errors, success and failure notices, yes/no
 * confirmation questions, and refusals when a user acts on a request they themselves created,
 * validated or passed. Every member is a public const, so its value is copied into any assembly
 * that reads it when that assembly is compiled. Editing a string here therefore only shows up in
 * another assembly once that assembly is rebuilt. The class holds no state and needs no
 * initialisation.
 */
using System.Linq;

namespace EvraTo.Framework.CompanyMaintainer
{
    public static class Messages
    {
        /// <summary>
        /// The two send-for-approval texts form a success/failure pair, and the failure text tells
        /// the user that pending checks block the send.
        /// </summary>
        public const string CompanyValidationSendForApprovalSuccess = "The company vetting / validation has been completed and will be sent for approval.";
        public const string CompanyValidationSendForApprovalFailed = "The company vetting / validation has not been completed as there are checks pending. You cannot Send for Approval.";
       
        /// <summary>
        /// Each mandatory-field text below names a single input and has no placeholders, so it can
        /// be shown exactly as it stands.
        /// </summary>
        public const string TitleIsMandatory = "Document name is mandatory.";
        public const string DocumentTypeIsMandatory = "Document type is mandatory.";
        public const string ExportSuccessMessage = "Data exported succesfully";
        public const string FileIsInProcessMessage = "The process cannot access the file because it is being used by another process.";
        public const string FailDocumentPathNotSpecified = "Document path is not specified.";
        public const string NameIsMandatory = "Name is mandatory.";
        public const string CategoryIsMandatory = "Category is mandatory.";
        public const string IdIsMandatory = "Id is mandatory.";
        public const string VettingTitleIsMandatory = "Title is mandatory";
        public const string TypeIdIsMandatory = "Question type is mandatory";
        public const string EvidenceIdIsMandatory = "Evidence is mandatory";
        public const string EvidenceTypeIdIsMandatory = "Evidence type is mandatory";
        public const string ApproverLevelOneIsMandator = "Approver Level 1 is mandatory";
        /// <summary>
        /// This is a separate error from the missing Level 1 text above; it covers a form where
        /// both approver levels hold the same value.
        /// </summary>
        public const string ApproverLevelOneAndTwoCannotbeSame = "Approver Level 1 and Approver Level 2 cannot be same.";
        public const string CommentIsMandatory = "Comment is Mandatory";
        public const string ReasonIsMandatory = "Reason is mandatory.";
        public const string FinalOffSignerIsMandatory = "Final Off-Signer is mandatory.";
        public const string AvailableTemplateIsMandatoryIsMandatory = "Available Template is mandatory.";
        /// <summary>
        /// Texts phrased as questions, such as this one, are confirmations asked before an action.
        /// The paired texts worded as done or unable report the outcome afterwards.
        /// </summary>
        public const string DeleteCategoryMessage = "Are you sure want to delete selected category?";
        public const string CategoryDeletedMessage = "Category deleted successfully.";
        public const string EffectiveRenewalDateIsMandatory = "Effective renewal date is mandatory.";
        public const string CompanyRejectedSuccessfully = "Company rejected successfully.";
        public const string CompanyRejectedUnsuccessful = "Unable to reject company.";
        public const string CompanyApprovedSuccessfully = "Company Approved successfully.";
        public const string CompanyApprovedUnsuccesful = "Unable to approve company.";
        public const string FailVettingMessage = "Are you sure you want to send the request for Re-vetting?";
        public const string FailVettingSuccessfulMessage = "Request successfully sent for Re-vetting.";
        public const string CategoryActivateSuccess = "Category activated successfully.";
        public const string CategoryActivateFailed = "Unable to activate category.";
        public const string CategoryDeactivateSuccess = "Category deactivated successfully.";
        public const string CategoryDeactivateFailed = "Unable to deactivate category.";
        public const string ValidityTypeMandatory = "Validity is mandatory";
        public const string RenewalDaysMandatory = "Renewal days are mandatory";
        /// <summary>
        /// This text is shown when re-vetting cannot proceed, and its wording ties re-vetting to at
        /// least one title being marked as failed.
        /// </summary>
        public const string FailVettingUnsuccessful = "Unable to perform as one of the title should marked as failed.";
        public const string CompanyNotesAdditionSuccess = "Note addedd successfully.";
        public const string CompanyNotesAdditionUnsuccess = "Unable to add note.";
        public const string SignOffUnFailActionMessage = "Are you sure that you want to reverse your action ?";
        public const string FailedToFailTitles = "Unable to fail title.";
        public const string FailedToUnFailTitles = "Unable to unfail title.";
        public const string FailedToPassTitles = "Unable to pass title.";
        public const string SubmitTemplateMessage = "Are you sure you want to submit the template?";
        public const string TemplateSubmissionSuccessfulMessage = "Template submitted successfully.";
        public const string TemplateSubmissionUnSuccessfulMessage = "Unable to submit template.";
        public const string TemplateSubmissionWarningMessage = "Cannot submit a template which is completed.";
        public const string FailedToSaveCategory = "Unable to save the category details.";
        public const string DeleteDocumentConfirmationMessage = "Are you sure that you want to delete the document?";
        public const string SuccessfulRenewalRequestCreation = "Renewal request created successfully.";
        public const string FailureRenewalRequestCreation = "Unable to create renewal request.";
        public const string UnlinkDocumentConfirmationMessage = "Are you sure that you want to unlink document?";
        /// <summary>
        /// The link and unlink success texts say where the document appears afterwards: the vetting
        /// tab after linking and the self supplied tab after unlinking. The two texts must stay
        /// consistent with each other.
        /// </summary>
        public const string DocumentLinkedSuccesfully = "Document linked successfully, it will now be displayed in the vetting tab.";
        public const string FaliedToLinkDocument = "Unable to link document.";
        public const string DocumentUnLinkedSuccesfully = "Document unlinked successfully, it will now be displayed back in the self supplied tab.";
        public const string FailedToUnLinkDocument = "Unable to unlink document.";
        /// <summary>
        /// This is the singular form for one question and has no placeholder; the plural form below
        /// is the one that takes the question IDs.
        /// </summary>
        public const string AttachDocumentMessage = "A Document is required as evidence to pass this vetting question. Kindly attach the relevant document type and then attempt to pass.";
        /// <summary>
        /// This is a composite format string in which {0} receives the question IDs. For example,
        /// string.Format with "12, 15" yields "...vetting questions with IDs 12, 15 are
        /// required...". Any other literal brace added to this text would have to be doubled as {{
        /// or }} for formatting to succeed.
        /// </summary>
        public const string AttachDocumentsMessage = "The document(s) for vetting questions with IDs {0} are required as evidence to pass the vetting questions. Kindly attach the relevant documents and then attempt to pass.";
        public const string DocumentDeleteSuccessful = "Document deleted successfully";
        public const string DocumentDeleteUnsuccessful = "Unable to delete document";
        public const string DocumentAddedSuccessful = "Document added successfully";
        public const string DocumentAddUnsuccessful = "Unable to add document";
        public const string ExpiryIsMandatory = "Expiry date is mandatory.";
        /// <summary>
        /// Under this wording expiry must be strictly later than valid-from, so an expiry equal to
        /// the valid-from date does not meet it.
        /// </summary>
        public const string ExpiryDateMustBeGreater = "Expiry date must be greater than valid from date.";
        public const string ValidateFromMandatory = "Valid from date is mandatory.";
        /// <summary>
        /// The restriction texts from here on stop a user from acting on their own request. Each
        /// names the action (approve/reject, validate, pass a title, approve or reject a
        /// credit-control request) and the earlier step the same user took (created, validated or
        /// passed).
        /// </summary>
        public const string SignOff_CreatedByMessage = "This action is restricted. You cannot approve/reject the vetting request created by yourself";
        public const string SignOff_ValidatedByMessage = "This action is restricted. You cannot approve/reject the vetting request validated by yourself";
        public const string SignOff_PassedByMessage = "This action is restricted. You cannot approve/Reject the vetting request Passed by yourself";

        public const string Validated_CreatedByMessage = "This action is restricted. You cannot validate the vetting request created by yourself";

        public const string Approver_ValidatedByMessage = "This action is restricted. You cannot Pass the title of the vetting request validated by yourself";
        public const string Approver_CreatedByMessage = "This action is restricted. You cannot Pass the title of the vetting request created by yourself";

        public const string ApproveCreditControl_CreatedByMessage = "This action is restricted. You cannot Approve the request created by yourself";
        public const string RejectCreditControl_CreatedByMessage = "This action is restricted. You cannot Reject the request created by yourself";
    }
}
