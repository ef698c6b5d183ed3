/*
 * Declares navigation operations for the Management of Change area without implementing any of
 * them. Nearly every method takes an INavigationContext plus a payload, and payloads come in three
 * shapes: a bare object, a string-keyed Dictionary of objects for the task breakdown group, and a
 * ManagementOfChangeParameter for the later dialogs. Object and Dictionary payloads are untyped,
 * so caller and implementer must agree on runtime types and keys that the compiler cannot check.
 * All methods return void, so no result comes back through this interface.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange
{
    /// <summary>
    /// An implementing class must supply every member; adding a method here breaks each existing
    /// implementer until it adds one too.
    /// </summary>
    public interface IManagementOfChangeNavigation
    {
        /// <summary>
        /// Added to call the managementOfChange navigation
        /// </summary>
        void ManagementOfChangeNavigationMOC(object parameter);
        /// <summary>
        /// Unlike ManagementOfChangeNavigationMOC above, this and most methods below receive an
        /// INavigationContext as their first argument.
        /// </summary>
        void ManagementOfChangeNavigationAddMOC(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationApprovalToProceed(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationEscalate(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationReview(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationApprovalToProceedDetails(INavigationContext context, object parameter);
        /// <summary>
        /// The only method here taking a separate title string alongside the context and payload.
        /// </summary>
        void ManagementOfChangeNavigationCloseMOC(INavigationContext navigationContext, string title, object parameter);
        void ManagementOfChangeNavigationChangeStatusOfChange(INavigationContext navigationContext, object parameter);
        void NavigateToMOCFileAttachments(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationImplementChange(INavigationContext context, object parameter);
        void ManagementOfChangeNavigationCloseDetails(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// NavigateManagementOfChangeMapRisk, NavigateManagementOfViewMapRisk and
        /// NavigateMapRiskAssessmentView share one parameter list, so the compiler will not flag a
        /// call made to the wrong one of them.
        /// </summary>
        void NavigateManagementOfChangeMapRisk(INavigationContext context, object parameter);
        void NavigateManagementOfViewMapRisk(INavigationContext context, object parameter);
        void NavigateManagementOfChangeAddEditHazard(INavigationContext context, object parameter);
        void NavigateMapRiskAssessmentView(INavigationContext context, object parameter);
        void ManagementOfChangeApproveRiskAssessment(INavigationContext navigationContext, object parameter);
        void NavigateRiskAssessmentApprovalToProceed(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// crewItems is typed object, so any collection or item shape compiles; how it is read is
        /// left to the implementer.
        /// </summary>
        void ManagementOfChangeNavigationAddCrew(INavigationContext navigationContext, string vesselId, object crewItems);
        /// <summary>
        /// maxHazardNumber is int?, so callers may pass null; vesselId and riskAssesssmentVesselId
        /// are two separate strings, and popUpOrigin is free text whose meaning the implementer
        /// decides.
        /// </summary>
        void NavigationAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin);
        #region TaskBreakDown
        /// <summary>
        /// Dictionary is written fully qualified because this file imports only
        /// EvraTo.Framework.Common.Services; keys are plain strings, so a misspelt key compiles and
        /// surfaces only at run time when the implementer looks it up.
        /// </summary>
        void NavigateAddSubTaskDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateAddTaskDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateCompleteTaskDialog(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateAddTaskConfirmationDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateEditTaskDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateManageActionView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateManageActionAddEditView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateCommentHistoryDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateChecklistDialogView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        void NavigateAddEditTaskPermitView(INavigationContext context, System.Collections.Generic.Dictionary<string, object> parameters);
        #endregion
        #region MOC Task Details
        /// <summary>
        /// These four take only the context and an object payload; the signature fixes no payload
        /// type.
        /// </summary>
        void NavigateMOCLinkedJSADetailView(INavigationContext context, object parameter);
        void NavigateMOCLinkedDefectDetailView(INavigationContext context, object parameter);
        void NavigateMOCLinkedWorkOrderDetailView(INavigationContext context, object parameter);
        void NavigateMOCLinkedRequisitionDetailView(INavigationContext context, object parameter);
        #endregion
        #region MOC Approval Status
        void ManagementOfChangeNavigationAddNewMOC(INavigationContext context, object parameter);
        /// <summary>
        /// Method names here mix MOC and Moc casing (compare this one with
        /// NavigateMocApprovalToProceedDialogView below); C# names are case-sensitive, so the exact
        /// spelling is required.
        /// </summary>
        void NavigateMOCApprovalToProceedRejectDialogView(INavigationContext context, object parameter);
        void NavigateMOCApproveAndReviewDialogView(INavigationContext context, object parameter);
        #endregion
        #region MocApprovalToProceedDialog
        void NavigateMocApprovalToProceedDialogView(INavigationContext context, object parameter);
        #endregion
        #region 360 Degree Review Comment Details
        /// <summary>
        /// ManagementOfChangeParameter appears unqualified, so it resolves from this namespace, an
        /// enclosing one or the imported Services namespace, and the compiler checks the argument's
        /// type.
        /// </summary>
        void NavigateMOCCommentDetailsDialogView(INavigationContext context, ManagementOfChangeParameter parameter);
        #endregion
        #region 360 Degree Review Final Review
        void NavigateToMOCFinalReview(INavigationContext context, ManagementOfChangeParameter parameter);
        #endregion
        #region 360 Degree Review Add/Edit Task + RA
        void NavigateToMOCAddEditTaskAndRADialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region 360 Degree Review Possible Scenarios External Stakeholders Impact
        void NavigateToPossibleScenariosDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MOC New Approval Status
        /// <summary>
        /// Besides ManagementOfChangeNavigationMOC, the only member without a context parameter,
        /// and the only one taking no arguments at all.
        /// </summary>
        void NavigateStart();
        #endregion
        #region MocSendToOfficeConfirmation
        void NavigateToMocSendToOfficeSaveConfirmationDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MocStakeholderReviewPendingAlertDialog
        void NavigateToMocStakeholderReviewPendingAlertDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MocAddStakeholderDialog
        void NavigateToMOCAddStakeholdersDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MOC Additional Approval
        void NavigateToAdditionalApprovalDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MOC Add User Management
        void NavigateToAddUserDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
        #region MOC Linked Associated Jobs RWD Pending flow
        void NavigateToMocLinkedAssociatedJobsRwdPendingAlertDialog(INavigationContext navigationContext, ManagementOfChangeParameter parameter);
        #endregion
    }
}
