/*
 * Gathers the planning module's user-facing texts (validation errors, confirmation prompts,
 * permission refusals and success or failure notices) as public string constants in one static
 * class. Because they are const, each value is copied into any assembly that references it when
 * that assembly compiles. Editing a text here therefore reaches other assemblies only after they
 * are rebuilt. Texts with numbered placeholders such as {0} must go through a composite formatter
 * like string.Format with enough arguments; the rest are shown as they stand.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager
{
    public static class Messages
    {
        /// <summary>
        /// Paired with the next constant: this one covers a time period left blank, the next one a
        /// period below zero, so the two checks keep distinct texts.
        /// </summary>
        public const string CrewPlanningManagerTimePeriodErrorMessage = "Time period can not be empty.";
        public const string CrewPlanningManagerTimePeriodNegativeErrorMessage = "Time period can not be negative.";
        /// <summary>
        /// A report filter rule that needs at least one planning cell; the next constant is the
        /// matching rule for the availability date.
        /// </summary>
        public const string CrewPlanningManagerReportRequiredCellMessage = "Please select at least one planning cell to filter.";
        public const string CrewPlanningManagerReportRequiredAvailableDateMessage = "Please select availability date to filter.";
        /// <summary>
        /// A fixed sentence with no placeholder, so it cannot name the file that is in use.
        /// </summary>
        public const string FileIsInProcessMessage = "The process cannot access the file because it is being used by another process.";
        public const string ExportSuccessMessage = "Data exported succesfully";
        /// <summary>
        /// Names the three accepted search criteria in its wording, so the text has to be edited by
        /// hand if that set of criteria changes.
        /// </summary>
        public const string SelectVesselMobORPlanningCell= "Please select at least one of the following options to perform the search: Vessel, Planning Cell or Mobilization Cell.";
        public const string NoAccessToCrewLineupMessage= "You do not have access to crew line-up.";
        public const string RelieverReportSearchFilterRequiredMessage= "Please select at least one filter.";
        /// <summary>
        /// The \" escapes put literal double quotes around the berth marking; the text ends in a
        /// question, so it reads as a yes/no confirmation.
        /// </summary>
        public const string CreateRecruitmentRequestConfirmMessage= "The selected berth is marked as \"Reliever not required\". Do you still wish to create a recruitment request? On creation, the berth will be automatically unmarked from \"Reliever not required\".";
        /// <summary>
        /// The \n splits the text into two lines wherever the display honours line breaks, with the
        /// rule on the first line and the remedy on the second.
        /// </summary>
        public const string CannotPlanRelieverNotRequiredErrorMessage= "A crew cannot be planned for a berth when the berth is set as 'Reliever is Not Required'.\nPlease update the Budgeted Crew List to resolve.";
        public const string NoPermissionToPlanOnBerth = "Sorry! You do not have permission to plan reliever on this berth. Kindly contact your administrator for the permissions.";
        public const string CrewPlanningApprovedCrewMissingWagesMessage = "Wage scales are not assigned to the selected planning records. Kindly assign wage scale to proceed further.";
        /// <summary>
        /// Takes four format arguments in this order: the action, the vessel, the planning cell and
        /// that cell's manager; supplying fewer makes string.Format throw a FormatException.
        /// </summary>
        public const string NoPermissionToEditMessage = "Sorry! You do not have permission to perform {0} action because the vessel {1} is managed by planning cell {2}. Please coordinate with this cell's manager {3} to perform this action.";
        public const string NoPermissionToPerFormPlanRelieverMessage = "Sorry! You do not have permission to perform plan reliever action because the selected vessel.";
        /// <summary>
        /// This and the next two texts share one shape, {0} for the planning cell and {1} for the
        /// planning manager, and differ only in whether a seafarer, berth or slot is under review.
        /// </summary>
        public const string OptimiserRecordSeafarerUnderReviewMessage = "Seafarer is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";
        public const string OptimiserRecordBerthUnderReviewMessage = "Berth is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";
        public const string OptimiserRecordSlotUnderReviewMessage = "Slot is part of an optimised solution for planning cell: {0} reviewed by planning manager : {1}.";
        /// <summary>
        /// Unlike the three texts above, this one has no placeholders, so it names neither the cell
        /// nor the manager.
        /// </summary>
        public const string OptimiserRecordLockedMessage = "Please plan this Berth/Slot/Seafarer after sometime as the selected Berth/Slot/Seafarer is currently reviewed by Optimiser engine.";
        public const string CrewPlanningApprovedReadyOverlapMessage = "This seafarer is already approved or is in process. Please check planning details.";
        /// <summary>
        /// {0} is the allowed overlap period in days; passing 5 gives "...allowed overlap period of
        /// 5 days."
        /// </summary>
        public const string CrewApprovedReadyOverlapForSameBerthMessage = "You cannot approve/ready current assignment because its overlap with another assignment on this berth is exceeding allowed overlap period of {0} days.Please amend joining date of assignment.";
        public const string CrewNANNotAcceptedMessage = "NAN needs to be accepted  for this crew. Please accept NAN or remove Use Nan process from the vessel configuration to continue.";
        /// <summary>
        /// First of three variants of one prompt: overlaps on the same berth only. The next covers
        /// other positions only and the last covers both. In those two, {0} fills the subject of
        /// "is planned/proposed".
        /// </summary>
        public const string LocalOverlappingRecordsExistsConfirmationMessage = "Planned/proposed records exist for the same dates. Would you like to Cancel previous records?";
        public const string OverlappingRecordsOnOtherBerthsExistsConfirmationMessage = "{0} is planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
        public const string LocalAndOtherOverlappingRecordsExistConfirmationMessage = "Planned/proposed records exist for the same dates. {0} is also planned/proposed for other positions on the same dates. Would you like to Cancel previous records?";
        public const string CrewTrainingMandatoryMessage = "Some mandatory trainings are incomplete!";
        /// <summary>
        /// Covers the same rule as CannotApproveCrewWithoutMobilisationCell further down, but the
        /// two are separate constants, so changing one wording leaves the other as it is.
        /// </summary>
        public const string CannotApproveWithoutMobilisationCellMessage = "Crew cannot be moved to Approved or Ready stage without a mobilisation cell.";


        #region ViewModels - Crew Reliever Report - CrewRelieverReportViewModel  
        /// <summary>
        /// Success and failure texts come in pairs here and in the regions below, so a caller can
        /// pick one by outcome.
        /// </summary>
        public const string RelieverPlanningStatusUpdatedSuccessMessage = "Reliever planning status updated successfully";
        public const string RelieverPlanningStatusUpdatedFailureMessage = "Failed to update reliever planning status";
        public const string MarkRelieverAsReadyConfirmationMessage = "Are you sure you want to change planning status of selected reliever to ready?";
        #endregion
        #region ViewModels - Crew Planning View Model - CrewPlanningViewModel 
        public const string CrewRankMismatchWithBerthRankMessage = "The crew rank and the berth rank do not match. Would you like to update crew rank?";
        /// <summary>
        /// Each target status has its own confirmation constant, so a new status needs a new
        /// constant of its own.
        /// </summary>
        public const string MarkCrewAsApprovedConfirmationMessage = "Are you sure you want to change planning status of selected crew to approve?";
        public const string MarkCrewAsRejectConfirmationMessage = "Are you sure you want to change planning status of selected crew to reject?";
        public const string MarkCrewAsDisputeConfirmationMessage = "Are you sure you want to change planning status of selected crew to dispute?";
        public const string MarkCrewAsProposedConfirmationMessage = "Are you sure you want to change planning status of selected crew to proposed?";
        public const string CrewPlanningStatusUpdatedSuccessMessage = "Crew planning status updated successfully";
        public const string CrewPlanningStatusUpdatedFailureMessage = "Failed to update crew planning status";

        #endregion
        #region ViewModels - Crew Service Changes Acknowledgement - ServiceChangesAcknowledgementViewModel          
        public const string ServiceChangesAcknowledgementSuccessMessage = "Acknowledgements updated successfully.";
        public const string ServiceChangesAcknowledgementFailureMessage = "Failed to update acknowledgements.";
        public const string ServiceChangesAcknowledgementEmptyRemarkMessage = "Remark cannot be empty";
        #endregion
        #region ViewModels - Crew Approve Crew Reliever Report - ApproveCrewReliverReportViewModel.cs    
        /// <summary>
        /// The \n separates the note on which records qualify from the yes/no question after it.
        /// </summary>
        public const string CrewAwaitingAcceptanceConfirmation = "Note: Only those records having responsible for mobilisation and est. readiness will be accepted.\nAre you sure you want to continue?";
        #endregion
        #region ViewModels - Common/Sharable - CrewPlanningSharedViewModel.cs           
        public const string SaveSuccessful = "Details saved successfully.";
        public const string SaveFailed = "An error occured while saving the data.";
        /// <summary>
        /// Has no question mark: it tells the user to accept or cancel rather than asking a yes/no
        /// question.
        /// </summary>
        public const string NavigationChangeConfirmation = "The current record has changes! Accept or cancel to proceed.";
        public const string CannotPlanForExpiredBerthErrorMessage = "A crew cannot be planned for an expired berth.";
        public const string HobManagerModuleNoAccess = "You do not have access to HOB Manager module. Kindly contact your administrator";
        public const string CannotApproveCrewWithoutMobilisationCell = "Cannot approve crew without mobilisation cell";
        #endregion
        #region ViewModels - Duty Time Exception - DutyTimeExceptionViewModel.cs           
        public const string SelectAtleastOnePlanningStatus = "Please select at least one planning status.";
        /// <summary>
        /// States that the day count must be above zero, so zero itself is rejected as well as
        /// negatives.
        /// </summary>
        public const string ExpiringWithinDaysGreaterThanZero = "Expiring within days should be greater than zero.";
        #endregion
        #region ViewModels - Crew Line Up - CrewLineUpViewModel.cs                   
        public const string PlanCrewCannotProceedAsCrewIsInactive = "Cannot plan crew as crew is inactive.";
        /// <summary>
        /// The \n moves the examples in parentheses onto their own line.
        /// </summary>
        public const string CrewPlanningApplicableMessage = "Selected seafarer's active status is not valid for planning. Please change this to unrestricted status in order to plan. \n(e.g.Vacation, Applicant.etc.)";
        #endregion

        #region ViewModels - Crew Change - CrewChangeViewModel
        public const string NoPermissionToChangeCrewOnBerth = "Sorry! You do not have permission to perform crew change on this berth. Kindly contact your administrator for the permissions.";
        /// <summary>
        /// This text and the next differ only in whether the berth is expired or deleted, keeping
        /// the two refusal reasons apart.
        /// </summary>
        public const string CrewChangeCannotProceedAsBerthExpiredMessage = "Sign on process cannot be performed for expired berth.";
        public const string CrewChangeCannotProceedAsBerthDeletedMessage = "Sign on process cannot be performed for deleted berth.";
        /// <summary>
        /// Accepts either kind of selection: at least one seafarer to sign off, or at least one
        /// approved/ready seafarer to sign on.
        /// </summary>
        public const string SelectAtleastOneOnBoardCrew = "Please select at least one seafarer to be signed off or one approved/ready seafarer to be signed on.";
        public const string CrewChangeTransferInvalidSelectionMessage = "Please select valid records for Crew Change";
        /// <summary>
        /// Limits a crew change to crew from one vessel; a mixed selection gets this text rather
        /// than the general invalid-selection one above.
        /// </summary>
        public const string CrewChangeSingleVesselValidationMessage = "Please select crew from a single vessel to perform the Crew Change process.";

        #endregion
    }
}
