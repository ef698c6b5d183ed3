namespace EvraTo.Framework.RiskManager
{
    /// <summary>
    /// Messages
    /// </summary>
    public class Messages
    {
        #region Common

        /// <summary>
        /// FileIs0Size
        /// </summary>
        public const string FileIs0SizeMultipleMessage = "File {0} is a 0 byte file!";

        /// <summary>
        /// FileIsLarge
        /// </summary>
        public const string FileIsLargeMultipleMessage = "File {0} is greater than 2 MB!";

        /// <summary>
        /// FileNotCorrectMultipleMessage
        /// </summary>
        public const string FileNotCorrectMultipleMessage = "File {0} is not a acceptable type!";

        /// <summary>
        /// DescriptionMissingMessage
        /// </summary>
        public const string DescriptionMissingMessage = "Description is missing.";


        /// <summary>
        /// DocumentSaveSuccessMessage.
        /// </summary>
        public const string DocumentSaveSuccessMessage = "Document saved successfully.";

        /// <summary>
        /// DocumentSaveFailureMessage
        /// </summary>
        public const string DocumentSaveFailureMessage = "Could not save document.";

        /// <summary>
        /// DocumentDeleteConfirmation
        /// </summary>
        public const string DocumentDeleteConfirmationMessage = "Are you sure you want to delete this attachment ?";

        /// <summary>
        /// DocumentDeleteSuccess
        /// </summary>
        public const string DocumentDeleteSuccessMessage = "Document deleted successfully.";

        /// <summary>
        /// DocumentDeleteFailure
        /// </summary>
        public const string DocumentDeleteFailureMessage = "Could not delete document.";

        /// <summary>
        /// MatrixBlank
        /// </summary>
        public const string MatrixBlankMessage = "Likelihood, severity, risk factor cannot be blank.";

        /// <summary>
        /// HazardBlank
        /// </summary>
        public const string HazardBlankMessage = "Hazard cannot be blank.";

        /// <summary>
        /// ConsequencesBlank
        /// </summary>
        public const string ConsequencesBlankMessage = "Consequences cannot be blank.";

        /// <summary>
        /// FurtherControlMeasureBlank
        /// </summary>
        public const string FurtherControlMeasureBlankMessage = "Further control measure cannot be blank.";

        /// <summary>
        /// ConfirmDeactiveHazard
        /// </summary>
        public const string DeactiveHazardConfirmMessage = "Are you sure to de-activate the selected hazard ?";

        /// <summary>
        /// ConfirmReactiveHazard
        /// </summary>
        public const string ReactiveHazardConfirmMessage = "Are you sure to re-activate the selected hazard ?";

        /// <summary>
        /// ActivateRAConfirm
        /// </summary>
        public const string ActivateRAConfirmMessage = "Are you sure to re-activate the selected risk assessment ?";

        /// <summary>
        /// DeactivateRAConfirm
        /// </summary>
        public const string DeactivateRAConfirmMessage = "Are you sure to de-activate the selected risk assessment ?";

        /// <summary>
        /// ReviewCompleteConfirm
        /// </summary>
        public const string ReviewCompleteConfirmMessage = "Please confirm that review completed";

        /// <summary>
        /// EmptyHazard
        /// </summary>
        public const string EmptyHazardMessage = "Risk assessment should have at least one hazard added.";

        /// <summary>
        /// MandatoryFurtherControlMeasure
        /// </summary>
        public const string MandatoryFurtherControlMeasure = "Add further control measures for all hazards with risk factor 3 or more.";

        /// <summary>
        /// WorkActivityBlank
        /// </summary>
        public const string WorkActivityBlankMessage = "Work/Activity cannot be blank.";

        /// <summary>
        /// SystemAreaBlank
        /// </summary>
        public const string SystemAreaBlankMessage = "System/Area cannot be blank.";


        /// <summary>
        /// SaveRAGeneralDetailUpdateSuccess
        /// </summary>
        public const string SaveRAGeneralDetailUpdateSuccess = "The risk assessment general details are updated successfully.";


        /// <summary>
        /// SaveRAGeneralDetailFailureSuccess
        /// </summary>
        public const string SaveRAGeneralDetailFailureSuccess = "The risk assessment general details updation failed.";

        /// <summary>
        /// HazardActivatedSuccess
        /// </summary>
        public const string HazardActivatedSuccess = "Hazard activated successfully.";


        /// <summary>
        /// HazardDeactivatedSuccess
        /// </summary>
        public const string HazardDeactivatedSuccess = "Hazard deactivated successfully.";


        /// <summary>
        /// HazardActiveStatusUpdateFailure
        /// </summary>
        public const string HazardActiveStatusUpdateFailure = "The hazard active status updation failed.";


        /// <summary>
        /// HazardSaveSuccess
        /// </summary>
        public const string HazardSaveSuccess = "Hazard details saved successfully.";


        /// <summary>
        /// HazardSaveFailure
        /// </summary>
        public const string HazardSaveFailure = "Hazard details save failed.";


        /// <summary>
        /// OfficeReviewDeleteFailedMessage
        /// </summary>
        public const string OfficeReviewDeleteFailedMessage = "Office review deletion failed.";


        /// <summary>
        /// ExtensionReasonMandatoryMessage
        /// </summary>
        public const string ExtensionReasonMandatoryMessage = "Reason for extension can not be blank.";


        /// <summary>
        /// CompletionDateMandatoryMessage
        /// </summary>
        public const string CompletionDateMandatoryMessage = "Completion date can not be blank.";

        /// <summary>
        /// RemarksMandatoryMessage
        /// </summary>
        public const string RemarksMandatoryMessage = "Remarks can not be blank";


        /// <summary>
        /// CompletionDateTimeLesserThanPlannedDateTimeMessage
        /// </summary>
        public const string CompletionDateTimeLesserThanPlannedDateTimeMessage = "Completion date time can not be less than planned date time.";


        /// <summary>
        /// PlannedDateLesserThanMeetingDateMessage
        /// </summary>
        public const string PlannedDateLesserThanMeetingDateMessage = "Planned date can not be less than meeting date.";


        /// <summary>
        /// MeetingDateGreaterThanPlannedDateMessage
        /// </summary>
        public const string MeetingDateGreaterThanPlannedDateMessage = "Meeting Date can not be greater than Planned Date";


        /// <summary>
        /// MemoToBlankMessage
        /// </summary>
        public const string MemoToBlankMessage = "Recipient can not be blank.";

        /// <summary>
        /// MemoCategoryBlankMessage
        /// </summary>
        public const string MemoCategoryBlankMessage = "Category can not be blank.";

        /// <summary>
        /// MemoTitleBlankMessage
        /// </summary>
        public const string MemoTitleBlankMessage = "Title can not be blank.";
        /// <summary>
        /// MemoMessageBlankMessage
        /// </summary>
        public const string MemoMessageBlankMessage = "Message can not be blank.";

        /// <summary>
        /// ActivateRASuccessMessage
        /// </summary>
        public const string ActivateRASuccessMessage = "Selected risk assessment has been re-activated successfully.";


        /// <summary>
        /// ActivateRAFailureMessage
        /// </summary>
        public const string ActivateRAFailureMessage = "Selected risk assessment re-activation failed.";

        /// <summary>
        /// DeactivateRASuccessMessage
        /// </summary>
        public const string DeactivateRASuccessMessage = "Selected risk assessment has been de-activated successfully.";

        /// <summary>
        /// DeactivateRAFailureMessage
        /// </summary>
        public const string DeactivateRAFailureMessage = "Selected risk assessment de-activation failed.";

        /// <summary>
        /// ReviewCompleteRASuccessMessage
        /// </summary>
        public const string ReviewCompleteRASuccessMessage = "Review completed successfully";


        /// <summary>
        /// ReviewCompleteRAFailureMessage
        /// </summary>
        public const string ReviewCompleteRAFailureMessage = "Review failed to complete.";


        /// <summary>
        /// RiskGreaterThanInitialRiskMessage
        /// </summary>
        public const string RiskGreaterThanInitialRiskMessage = "Selected residual risk should be less than initial residual risk.";

        /// <summary>
        /// ShipboardEmergencyPlansUpdatedSuccess
        /// </summary>
        public const string ShipboardEmergencyPlansUpdatedSuccessMessage = "Shipboard emergency plan updated succcessfully.";

        /// <summary>
        /// ShipboardEmergencyPlansUpdationFailure
        /// </summary>
        public const string ShipboardEmergencyPlansUpdationFailureMessage = "Shipboard emergency plan updation failed.";

        /// <summary>
        /// AttachmentsTitleBlank
        /// </summary>
        public const string AttachmentTitleBlankMessage = "Title can not be blank.";

        /// <summary>
        /// NoDetailsFound
        /// </summary>
        public const string NoDetailsFound = "No Details Found";

        #endregion

    }
}
