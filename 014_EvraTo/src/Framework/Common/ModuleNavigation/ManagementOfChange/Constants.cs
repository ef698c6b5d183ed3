/*
 * Holds the Management of Change module's fixed strings as public const members of a static class.
 * They are a module name, icon and titles, then keys that mostly end in View or DialogView,
 * grouped by region. Being const, each value is copied into every referencing assembly at compile
 * time, so changing one means rebuilding the code that reads it. Nothing here holds state or runs
 * at run time, and #region blocks only fold lines in the editor.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
    /// <summary>
    /// Shares its simple name with the Constants class in the MarineMaintenance namespace, and both
    /// declare ModuleName and ModuleIcon, so code importing both namespaces must qualify or alias
    /// one of them.
    /// </summary>
    public static class Constants
    {
        #region ManagementOfChangeMOC module constants
        /// <summary>
        /// "ManagementOfChange" is a different string from CommonModuleName ("Common") further
        /// down; the two are not aliases.
        /// </summary>
        public const string ModuleName = "ManagementOfChange";
        /// <summary>
        /// Ends in Geometry rather than View; the Marine Maintenance constants use the same suffix
        /// for their icon-style values.
        /// </summary>
        public const string ModuleIcon = "ManagementOfChangeGeometry";
        /// <summary>
        /// Title and tooltip hold identical text, while MOCviewTitle below capitalises Of, so an
        /// ordinal comparison between them fails unless case is ignored.
        /// </summary>
        public const string ModuleTitle = "Management of Change";
        public const string ModuleTooltip = "Management of Change";
        public const string StartView = "ManagementOfChangeStartView";        
        #endregion

        #region ManagementOfChange ManagementView constants
        public const string ManagementOfChangeListDetailView = "ManagementOfChangeListDetailView";
        public const string MOCviewTitle = "Management Of Change";
        public const string AddMOCDialogView = "AddMOCDialogView";
        /// <summary>
        /// The member name omits the DialogView suffix that the stored string carries, as do
        /// ApprovalToProceedDetails, CloseMOCView, ChangeStatusOfChangeView and ImplementChangeView
        /// below; anything matching on text sees the value, not the name.
        /// </summary>
        public const string ApprovalToProceed = "ApprovalToProceedDialogView";
        public const string ApprovalToProceedDetails = "ApprovalToProceedDetailsDialogView";
        public const string CloseMOCView = "CloseMOCDialogView";
        public const string ChangeStatusOfChangeView = "ChangeStatusOfChangeDialogView";
        public const string ImplementChangeView = "ImplementChangeDialogView";
        public const string MOCAttachmentNavigationView = "MOCAttachmentNavigationView";
        #endregion

        public const string CloseDetailsDialogView = "CloseDetailsDialogView";
        /// <summary>
        /// MapRiskAssessment and MapRADialog hold two different strings (only the first contains
        /// Main), so they are not interchangeable.
        /// </summary>
        public const string MapRiskAssessment = "MOCMapRAMainDialogView";
        /// <summary>
        /// Holds the same string as CopyRiskAssessmentReviewView below, so code using either
        /// constant gets an identical value; editing one leaves the other unchanged.
        /// </summary>
        public const string ViewMapRiskAssessment = "CopyRiskAssessmentReviewView";
        public const string MapRADialog = "MOCMapRADialogView";
        public const string AddEditHazard = "MOCAddEditAdditionalHazardDialogView";
        public const string ApproveRiskAssessmentDialogView = "ApproveRiskAssessmentDialogView";
        public const string RiskAssessmentApprovalToProceedDialogView = "RiskAssessmentApprovalToProceedDialogView";
        public const string MOCAddEditCrewView = "MOCAddEditCrewView";
        /// <summary>
        /// A phrase with a space and a lowercase second word, not a PascalCase key like its
        /// neighbours.
        /// </summary>
        public const string ChangeDetails = "Change details";
        public const string AddMOCFCMDialogView = "AddMOCFCMDialogView";
        public const string CopyRiskAssessmentReviewView = "CopyRiskAssessmentReviewView";

        #region MOC TaskBreakDown
        public const string AddTaskDetailDialogView = "AddTaskDetailDialogView";
        public const string TaskBreakDownAddEditPermitView = "TaskBreakDownAddEditPermitView";
        public const string AddTaskDialogView = "AddTaskDialogView";
        public const string AddTaskConfirmationDialogView = "AddTaskConfirmationDialogView";
        public const string EditTaskDetailsView = "EditTaskDetailsView";
        public const string ManageActionNavigationView = "ManageActionNavigationView";
        public const string ManageActionAddEditView = "ManageActionAddEditView";
        public const string TaskCommentHistoryDialogView = "TaskCommentHistoryDialogView";
        public const string MOCChecklistDialogView = "MOCChecklistDialogView";
        public const string EscalateMOCNavigationView = "EscalateMOCNavigationView";
        public const string ReviewEscalateNavigationView = "ReviewEscalateNavigationView";
        public const string AddEditEscalateNavigationView = "AddEditEscalateNavigationView";
        /// <summary>
        /// SendToOfficeConfirmation and CompleteTaskView end without DialogView, unlike most of
        /// this group, and MocSendToOfficeSaveConfirmationDialogView further down is a different
        /// string.
        /// </summary>
        public const string SendToOfficeConfirmation = "SendToOfficeConfirmation";
        public const string CompleteTaskView = "CompleteTaskView";
        #endregion
        #region MOC task details
        public const string MOCSummaryLinkedJSADetailView = "MOCSummaryLinkedJSADetailView";
        public const string MOCSummaryLinkedDefectDetailView = "MOCSummaryLinkedDefectDetailView";
        public const string MOCSummaryLinkedWorkOrderDetailView = "MOCSummaryLinkedWorkOrderDetailView";
        public const string MOCSummaryLinkedRequisitionDetailView = "MOCSummaryLinkedRequisitionDetailView";
        #endregion
        #region MOC Approval Status
        public const string ReviewOrApproveMocWizardView = "ReviewOrApproveMocWizardView";
        /// <summary>
        /// Separate from AddMOCDialogView above; the two strings differ by the word New.
        /// </summary>
        public const string AddNewMOCDialogView = "AddNewMOCDialogView";
        public const string MocApprovalToProceedRejectDialogView = "MocApprovalToProceedRejectDialogView";
        public const string UserLookupView = "UserLookupView";
        /// <summary>
        /// Holds "Common", a different value from ModuleName, placed among the approval-status view
        /// keys.
        /// </summary>
        public const string CommonModuleName = "Common";
        public const string ReviewAndApproveMocDialogView = "ReviewAndApproveMocDialogView";
        #endregion
        #region MocCommentDetailsDialogView
        public const string MOCCommentDetailsDialogView = "MOCCommentDetailsDialogView";
        #endregion
        #region MOC Final Review
        public const string MOCFinalReviewDialogView = "MOCFinalReviewDialogView";
        #endregion
        #region MOC Add/Edit Escalate & RA
        public const string EscalateMOCTaskAndRADetailsDialogView = "EscalateMOCTaskAndRADetailsDialogView";
        #endregion
        #region MOC Possible Scenarios External Stakeholders Impact
        public const string MocPossibleScenariosDialogView = "MocPossibleScenariosDialogView";
        #endregion
        #region MocApprovalToProceedDialog
        public const string MocApprovalToProceedDialogView = "MocApprovalToProceedDialogView";
        #endregion
        #region MocSendToOfficeSaveConfirmationDialog
        public const string MocSendToOfficeSaveConfirmationDialogView = "MocSendToOfficeSaveConfirmationDialogView";
        #endregion
        #region MocStakeholderReviewPendingAlertDialog
        public const string MocStakeholderReviewPendingAlertDialogView = "MocStakeholderReviewPendingAlertDialogView";
        #endregion
        #region MocAddStakeholderDialog
        public const string MOCAddStakeholdersDialogView = "MOCAddStakeholdersDialogView";
        #endregion
        #region MOC Additional Approval Dialog
        public const string MOCAdditionalApprovalDialogView = "MOCAdditionalApprovalDialogView";
        #endregion
        #region MocAddUserDialog
        public const string AddMOCImplementationUserDialogView = "AddMOCImplementationUserDialogView";
        #endregion
        #region MOC Linked Associated Jobs RWD Pending flow
        public const string MocLinkedAssociatedJobsRwdPendingAlertDialogView = "MocLinkedAssociatedJobsRwdPendingAlertDialogView";
        #endregion
    }
}
