using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    /// <summary>
    /// OfficeManagementOfChange Navigation
    /// </summary>
    public interface IOfficeManagementOfChangeNavigation
    {
        /// <summary>
        /// Navigation contract for office management of change. Members taking
        /// Dictionary&lt;string, object&gt; rely on key names agreed between caller and target
        /// view. A missing key is only found when the target reads it.
        /// </summary>
        void ManagementOfChangeNavigationMOC(object parameter);

        void OfficeManagementOfChangeNavigationAddMOC(INavigationContext context, object parameter);

        /// <summary>
        /// The dictionary keys are not declared here. The caller and the task dialog must use the
        /// same key strings.
        /// </summary>
        void NavigateAddOfficeTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateEditOfficeTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        
        void NavigateCommentHistoryDialogView(INavigationContext context, Dictionary<string, object> parameters);
        
        void NavigateAddOfficeSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters);
        
        void NavigateAddOfficeTaskConfirmationDialogView(INavigationContext context, Dictionary<string, object> parameters);
        
        void NavigateCompleteTaskDialog(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateOfficeManagementOfChangeMapRisk(INavigationContext context, object parameter);

        /// <summary>
        /// Method to Navigate to Office Management Of Change Approval to proceed
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void OfficeManagementOfChangeNavigationApprovalToProceed(INavigationContext context, object parameter);

        /// <summary>
        /// Method to Navigate to Office Management Of Change review
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void OfficeManagementOfChangeNavigationReview(INavigationContext context, object parameter);

        /// <summary>
        /// NavigationOfficeManagementOfChangeNavigationFinalReview
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeMOCFinalReview(INavigationContext context, OfficeManagementOfChangeParameter parameter);

        /// <summary>
        /// Method to Office Management Of Change Navigation Escalate
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void OfficeManagementOfChangeNavigationEscalate(INavigationContext context, object parameter);

        /// <summary>
        /// The title is passed separately from the parameter, so the dialog caption can vary per
        /// caller.
        /// </summary>
        void ManagementOfChangeNavigationCloseOfficeMOC(INavigationContext navigationContext, string title, object parameter);

        void OfficeManagementOfChangeNavigationChangeStatusOfChange(INavigationContext navigationContext, object parameter);

        void OfficeManagementOfChangeNavigationImplementChange(INavigationContext context, object parameter);

        /// <summary>
        /// Takes the vessel id and the crew items directly rather than in a parameter object. The
        /// crew items are untyped, so the target must cast them.
        /// </summary>
        void OfficeManagementOfChangeNavigationAddCrew(INavigationContext navigationContext, string vesselId, object crewItems);

        void NavigateMapRiskAssessmentView(INavigationContext context, object parameter);

        /// <summary>
        /// Method to navigate to FCM Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="vesselId"></param>
        /// <param name="riskAssesssmentVesselId"></param>
        /// <param name="selectedHazard"></param>
        /// <param name="maxHazardNumber"></param>
        /// <param name="popUpOrigin"></param>
        void NavigationAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard,int? maxHazardNumber, string popUpOrigin);

        /// <summary>
        /// The parameter carries the hazard to add or edit. Its runtime type must match what the
        /// hazard dialog casts it to.
        /// </summary>
        void NavigateOfficeManagementOfChangeAddEditHazard(INavigationContext context, object parameter);

        void NavigateOfficeManageActionView(INavigationContext context, Dictionary<string, object> parameters);
        
        void NavigateOfficeManageActionAddEditView(INavigationContext context, Dictionary<string, object> parameters);

        void NavigateOfficeManagementOfViewMapRisk(INavigationContext context, object parameter);

        void NavigateOfficeAddEditTaskPermitView(INavigationContext context, Dictionary<string, object> parameters);

        void OfficeManagementOfChangeNavigationApprovalToProceedDetails(INavigationContext context, object parameter);

        /// <summary>
        /// Method to Navigate to close details 
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void OfficeManagementOfChangeNavigationCloseDetails(INavigationContext navigationContext, object parameter);

        void OfficeManagementOfChangeApproveRiskAssessment(INavigationContext navigationContext, object parameter);

        /// <summary>
        /// Method to Navigate to Approval to proceed from Risk Assesment Details.
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateOfficeRiskAssessmentApprovalToProceed(INavigationContext navigationContext, object parameter);


        /// <summary>
        /// Key names in the parameters dictionary must match those read by the checklist dialog.
        /// </summary>
        void NavigateOfficeChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// Method to navigate to office management of change add confirmation dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeMOCAddDialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter);

        /// <summary>
        /// Method to navigate to office management of change
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeMOCApproveAndReviewDialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter);

        /// <summary>
        /// Method to navigate office  moc add edit task and RA Dialog
        /// </summary>
        /// <param name="navigationContext"></param>
        /// <param name="parameter"></param>
        void NavigateToOfficeMOCAddEditTaskAndRADialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter);

        /// <summary>
        /// Method to navigate ti open mocreopen comment Details Dialog
        /// </summary>
        /// <param name="context"></param>
        /// <param name="parameter"></param>
        void NavigateOfficeMOCReopenDetailsDialogView(INavigationContext context, OfficeManagementOfChangeParameter parameter);


    }
}
