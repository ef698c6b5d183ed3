/*
 * Opens the screens of the Office Management of Change module by forwarding to the inherited
 * NavigationService under the module key "OfficeManagementOfChange". Only the list detail method
 * navigates in place with NavigateExisting. All the others open a dialog under the caller's
 * navigation context. View names come either from string literals or from nameof on a Constants
 * member, which yields the member's identifier rather than its value. Two methods first pack their
 * typed arguments into a keyed dictionary. The class holds no state of its own beyond the
 * inherited service.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange
{
    public class OfficeManagementOfChangeNavigation : BaseModuleNavigationService, IOfficeManagementOfChangeNavigation
    {
        /// <summary>
        /// The service handed to the base constructor is what every method below reaches through
        /// NavigationService.
        /// </summary>
        public OfficeManagementOfChangeNavigation(INavigationService navigationService) : base(navigationService) { }

        /// <summary>
        /// Navigates to the module's list detail view in place rather than as a dialog, so no
        /// navigation context is taken, and the parameter is passed through untouched.
        /// </summary>
        public void ManagementOfChangeNavigationMOC(object parameter)
        {
            // nameof yields the text "OfficeManagementOfChangeListDetailView", so renaming that
            // Constants member silently changes which view is requested.
            NavigationService.NavigateExisting("OfficeManagementOfChange",
                nameof(Constants.OfficeManagementOfChangeListDetailView), parameter);
        }

        /// <summary>
        /// The view name here is a literal, so it is not tied to any Constants member and a rename
        /// elsewhere will not follow it.
        /// </summary>
        public void OfficeManagementOfChangeNavigationAddMOC(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange",
                "AddOfficeMOCDialogView", context, parameter);
        }

        /// <summary>
        /// The dictionary goes through as given, so the keys must be the ones the task dialog
        /// reads; nothing here adds or checks entries.
        /// </summary>
        public void NavigateAddOfficeTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.AddOfficeTaskDialogView), context, parameters);
        }

        /// <summary>
        /// Through nameof this resolves to the view "EditOfficeTaskDetailsView", not a name
        /// containing "Dialog", which matters when searching for the target.
        /// </summary>
        public void NavigateEditOfficeTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.EditOfficeTaskDetailsView), context, parameters);
        }

        public void NavigateCommentHistoryDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "OfficeTaskCommentHistoryDialogView", context, parameters);
        }

        /// <summary>
        /// Despite the sub-task wording, the view opened is "AddOfficeTaskDetailDialogView".
        /// </summary>
        public void NavigateAddOfficeSubTaskDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "AddOfficeTaskDetailDialogView", context, parameters);
        }

        public void NavigateAddOfficeTaskConfirmationDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.AddOfficeTaskConfirmationDialogView), context, parameters);
        }

        public void NavigateCompleteTaskDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "OfficeCompleteTaskView", context, parameters);
        }

        /// <summary>
        /// Opens the main risk-assessment mapping dialog "OfficeMOCMapRAMainDialogView", which is a
        /// different view from the one NavigateMapRiskAssessmentView opens through
        /// Constants.OfficeMOCMapRADialogView.
        /// </summary>
        public void NavigateOfficeManagementOfChangeMapRisk(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange",
                "OfficeMOCMapRAMainDialogView", context, parameter);
        }

        public void OfficeManagementOfChangeNavigationApprovalToProceed(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeApprovalToProceedDialogView), context, parameter);
        }

        public void OfficeManagementOfChangeNavigationReview(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeReviewEscalateNavigationView), context, parameter);
        }

        /// <summary>
        /// Takes the typed OfficeManagementOfChangeParameter instead of object, so callers must
        /// build that parameter class for the final review dialog.
        /// </summary>
        public void NavigateToOfficeMOCFinalReview(INavigationContext context, OfficeManagementOfChangeParameter parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeMOCFinalReviewDialogView), context, parameter);
        }

        public void OfficeManagementOfChangeNavigationEscalate(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.EscalateOfficeMOCNavigationView), context, parameter);
        }

        public void ManagementOfChangeNavigationCloseOfficeMOC(INavigationContext navigationContext, string title, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "CloseOfficeMOCDialogView", navigationContext, parameter);
        }

        public void OfficeManagementOfChangeNavigationChangeStatusOfChange(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "ChangeStatusOfOfficeChangeDialogView", navigationContext, parameter);
        }

        public void OfficeManagementOfChangeNavigationImplementChange(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "ImplementOfficeChangeDialogView", context, parameter);
        }

        /// <summary>
        /// Wraps the two values into a dictionary keyed "VesselId" and "SelectedCrew". The crew
        /// dialog must read exactly those keys. For example, vesselId "V1" yields {"VesselId":
        /// "V1", "SelectedCrew": crewItems}.
        /// </summary>
        public void OfficeManagementOfChangeNavigationAddCrew(INavigationContext navigationContext, string vesselId, object crewItems)
        {
            Dictionary<string, object> crewdictionary = new Dictionary<string, object>
            {
                { "VesselId", vesselId },
                { "SelectedCrew", crewItems },
            };

            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeMOCAddEditCrewView), navigationContext, crewdictionary);
        }

        public void NavigateMapRiskAssessmentView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeMOCMapRADialogView), context, parameter);
        }
        
        /// <summary>
        /// Bundles five values under fixed keys for the FCM dialog. The key
        /// "RiskAssesssmentVesselId" is spelled with three s's and must match the reader exactly. A
        /// null maxHazardNumber is stored as a null entry rather than omitted, so the key is always
        /// present.
        /// </summary>
        public void NavigationAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "VesselId", vesselId },
                { "RiskAssesssmentVesselId", riskAssesssmentVesselId },
                { "SelectedHazard", selectedHazard },
                { "MaxHazardNumber", maxHazardNumber },
                { "PopUpOrigin", popUpOrigin}
            };
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.AddOfficeMOCFCMDialogView), context, parameters);
        }

        /// <summary>
        /// Opens the additional-hazard add/edit dialog by literal name; the object parameter
        /// carries whatever the dialog expects.
        /// </summary>
        public void NavigateOfficeManagementOfChangeAddEditHazard(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "OfficeMOCAddEditAdditionalHazardDialogView", context, parameter);
        }

        public void NavigateOfficeManageActionView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeManageActionNavigationView), context, parameters);
        }

        public void NavigateOfficeManageActionAddEditView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeManageActionAddEditView), context, parameters);
        }

        /// <summary>
        /// Although named for viewing the risk map, this opens CopyOfficeRiskAssessmentReviewView.
        /// </summary>
        public void NavigateOfficeManagementOfViewMapRisk(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange",
                nameof(Constants.CopyOfficeRiskAssessmentReviewView), context, parameter);
        }

        /// <summary>
        /// Opens the task breakdown permit add/edit view, passing the caller's dictionary
        /// unchanged.
        /// </summary>
        public void NavigateOfficeAddEditTaskPermitView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "OfficeTaskBreakDownAddEditPermitView", context, parameters);
        }

        public void OfficeManagementOfChangeNavigationApprovalToProceedDetails(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeApprovalToProceedDetailsDialogView), context, parameter);
        }

        public void OfficeManagementOfChangeNavigationCloseDetails(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", "CloseOfficeDetailsDialogView", navigationContext, parameter);
        }

        /// <summary>
        /// Opens the risk assessment approval dialog; the companion method below opens the
        /// approval-to-proceed dialog for a risk assessment.
        /// </summary>
        public void OfficeManagementOfChangeApproveRiskAssessment(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.ApproveOfficeRiskAssessmentDialogView), navigationContext, parameter);
        }
        
        public void NavigateOfficeRiskAssessmentApprovalToProceed(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.OfficeRiskAssessmentApprovalToProceedDialogView), navigationContext, parameter);
        }
        public void NavigateOfficeChecklistDialogView(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange",
                nameof(Constants.OfficeMOCChecklistDialogView), context, parameters);
        }

        /// <summary>
        /// This method and the three after it take OfficeManagementOfChangeParameter, so their
        /// dialogs receive that typed object rather than a dictionary.
        /// </summary>
        public void NavigateToOfficeMOCAddDialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.AddNewOfficeMOCDialogView), navigationContext, parameter);
        }

        public void NavigateToOfficeMOCApproveAndReviewDialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.ReviewAndApproveOfficeMOCDialogView), navigationContext, parameter);
        }

        public void NavigateToOfficeMOCAddEditTaskAndRADialog(INavigationContext navigationContext, OfficeManagementOfChangeParameter parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.EscalateOfficeMOCTaskAndRADetailsDialogView), navigationContext, parameter);
        }

        public void NavigateOfficeMOCReopenDetailsDialogView(INavigationContext context, OfficeManagementOfChangeParameter parameter)
        {
            NavigationService.NavigateDialog("OfficeManagementOfChange", nameof(Constants.ReopenOfficeMOCCommentDetailsDialogView), context, parameter);
        }
    }
}
