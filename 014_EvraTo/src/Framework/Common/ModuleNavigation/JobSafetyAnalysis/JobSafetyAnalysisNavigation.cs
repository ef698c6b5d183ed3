/*
 * Turns Job Safety Analysis navigation requests into calls on the INavigationService inherited
 * from BaseModuleNavigationService. Every method passes Constants.ModuleName plus one view name
 * from Constants, and uses one of three service calls. NavigateExisting serves the wizard,
 * list-detail and library start views, Navigate serves the landing page, and NavigateDialog serves
 * everything else, together with the caller's context. Some methods forward a
 * JSANavigationParameter or an arbitrary object untouched. Others pack loose arguments into a
 * string-keyed dictionary whose keys the receiving dialog must read with identical spelling. No
 * method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis
{
    /// <summary>
    /// The service given to the constructor goes to the base class, which exposes it to every
    /// method here as NavigationService.
    /// </summary>
    public class JobSafetyAnalysisNavigation : BaseModuleNavigationService, IJobSafetyAnalysisNavigation
    {
        public JobSafetyAnalysisNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }

        public void NavigateCreateJobWizardView(INavigationContext context, JSANavigationParameter jsaParameter)
        {
            // Goes through NavigateExisting, like the list-detail and library start views, rather
            // than opening a dialog.
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.CreateJobWizardView, jsaParameter);
        }

        public void NavigateJobSafetyAnalysisView(object parameter)
        {
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.JobSafetyAnalysisListDetailView, parameter);
        }

        public void NavigateOverdueClosureAlertView(INavigationContext context, object parameter)
        {
            this.NavigationService.NavigateDialog(Constants.ModuleName, Constants.OverdueClosureAlertNavigationView, context, parameter);
        }

        public void NavigateMapRiskAssessmentView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.MapRiskAssessmentDialogView, context, parameter);
        }

        public void NavigationAddEditHazard(INavigationContext context, string vesselId, string jobId, object selectedHazard, string popUpOrigin)
        {
            // These keys must match what the hazard dialog reads. A Dictionary accepts null
            // values, so a null selectedHazard or popUpOrigin is stored as a null entry rather
            // than omitted.
            var param = new Dictionary<string, Object>
            {
              {"VesselId", vesselId},
              {"JobId", jobId},
              {"SelectedHazard", selectedHazard},
              {"PopUpOrigin", popUpOrigin}
            };

            NavigationService.NavigateDialog(Constants.ModuleName, Constants.AddEditHazardDialogView, context, param);
        }

        public void NavigateMapComponent(INavigationContext context, string vesselId,string vesselName, List<string> componentIds, object componentCategory, string moduleId)
        {
            // Two keys differ from the argument names: componentIds goes under ComponentIdListKey
            // and moduleId under VlkIdModule, so the receiver must look up those keys.
            var param = new Dictionary<string, Object>
      {
        {"VesselId", vesselId},
        {"ComponentIdListKey", componentIds},
        {"ComponentCategory", componentCategory},
        {"VlkIdModule", moduleId},
        {"VesselName", vesselName}
      };

            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAMapComponentView, context, param);
        }

        public void NavigateAddCrew(INavigationContext context, JSANavigationParameter param)
        {
            // Forwards the whole parameter object rather than building a dictionary, so the crew
            // dialog sees every field the caller set.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.AddEditCrew, context, param);
        }

        public void NavigateFileAttachments(INavigationContext navigationContext, string vesselId, string jobId, IEnumerable<string> fileNames, string parentId, Boolean isAttachmentTabMode = false)
        {
            // new List<string>(fileNames) copies the sequence at this point, so later changes to
            // the caller's collection do not reach the dialog. A null fileNames makes that
            // constructor throw ArgumentNullException before any navigation happens.
            // isAttachmentTabMode is false when the caller omits it.
            var parameter = new Dictionary<string, Object> {
        { "VesselId", vesselId },
        { "JobId", jobId },
        { "FilesToUpload",  new List<string>(fileNames) },
        { "IsAttachmentTabModeEnable", isAttachmentTabMode },
        { "ParentId", parentId }
         };

            NavigationService.NavigateDialog(Constants.ModuleName, Constants.AttachmentNavigationView, navigationContext, parameter);
        }

        public void NavigateCloseJobSafetyAnalysis(INavigationContext context, object selectedJob)
        {
            // selectedJob itself becomes the navigation parameter, not wrapped in a dictionary.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.CloseJobSafetyAnalysisView, context, selectedJob);
        }

        public void NavigateCancelJobSafetyAnalysis(INavigationContext context, JSANavigationParameter param)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.CancelJobDialogView, context, param);
        }

        public void NavigateEditJSACommentsView(INavigationContext context, JSANavigationParameter param)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.EditJSAOfficeCommentsView, context, param);
        }

        public void NavigateEditJobSafetyAnalysis(INavigationContext context, JSANavigationParameter parameter)
        {
            // Opens EditCrewView, one of the static-field view names in Constants, with the
            // caller's parameter.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.EditCrewView, context, parameter);
        }

        public void NavigateSystemArea(INavigationContext context, string vesselId,string vesselName)
        {
            // Only the vessel id and name are sent; the system area tree dialog receives exactly
            // these two keys.
            var parameter = new Dictionary<string, Object>()
      {
        { "VesselId", vesselId},
        { "VesselName", vesselName }
      };
            this.NavigationService.NavigateDialog(Constants.ModuleName, Constants.JobSafetyAnalysisSystemAreaTreeView, context, parameter);
        }

        public void NavigateLandingPage()
        {
            // Plain Navigate with neither context nor parameter; no other method here uses that
            // call.
            this.NavigationService.Navigate(Constants.ModuleName, Constants.JobSafetyAnalysisLandingView);
        }

        public void NavigationHazardsIdentification(INavigationContext context)
        {
            // The only dialog opened without any parameter, using the three-argument form of
            // NavigateDialog.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.HazardsIdentificationDialogView, context);
        }

        public void NavigationAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin)
        {
            // maxHazardNumber is a nullable int, so it is boxed into the dictionary as either its
            // value or null, and the receiver must handle both. The RiskAssesssmentVesselId key is
            // read by that exact spelling, so renaming either side alone breaks the lookup.
            var param = new Dictionary<string, Object>
            {
               {"VesselId", vesselId},
               {"RiskAssesssmentVesselId", riskAssesssmentVesselId},
               {"SelectedHazard", selectedHazard},
               {"MaxHazardNumber", maxHazardNumber},
               {"PopUpOrigin", popUpOrigin }
            };

            NavigationService.NavigateDialog(Constants.ModuleName, Constants.AddFCMDialogView, context, param);
        }

        /// <summary>
        /// This method and the next differ only in the view opened: the plain simultaneous-jobs
        /// dialog here, the wizard variant below.
        /// </summary>
        public void NavigateSimultaneousJobsDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.SimultaneousJobsDialogView, context, parameters);
        }

        public void NavigateWizardSimultaneousJobsDialog(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.WizardSimultaneousJobDialogView, context, parameters);
        }

        public void NavigateSearchJobs(INavigationContext context, string vesselId, string vesselName, string parentId)
        {
            // ParentId joins the vessel id and name, so the search dialog receives exactly these
            // three keys.
            var param = new Dictionary<string, Object>
            {
               {"VesselId", vesselId},
               {"VesselName", vesselName},
               {"ParentId", parentId }
            };
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JsaSearchDialogView, context, param);
        }

        public void JSAPendingWOReportDialog(INavigationContext navigationContext, object parameter)
        {
            // Behaves like the other dialog methods: the caller's context and parameter pass
            // straight through.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAPendingWOReportView, navigationContext, parameter);
        }

        public void NavigateToLinkedComponentDetailsDialog(INavigationContext navigationContext, List<JSAComponentDetail> parameter)
        {
            // The component detail list itself is the parameter; an empty list is passed through
            // as it is.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAComponentDetailsDialogView, navigationContext, parameter);
        }

        public void NavigateToPossibleScenariosDialog(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAPossibleScenariosDialogView, navigationContext, parameter);
        }

        public void NavigateToCreateJsaFromLibraryDialog(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.CreateJsaFromLibraryDialogView, navigationContext, parameter);
        }

        public void NavigateToViewLibraryStartView(JSANavigationParameter parameter)
        {
            // Like NavigateJobSafetyAnalysisView, this uses NavigateExisting and takes no context.
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.ViewLibraryStartView, parameter);
        }

        public void NavigateToAcknowledgeCrewDetailsViewDialog(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.AcknowledgeCrewDetailsView, navigationContext, parameter);
        }

        public void NavigateToAcknowledgeToolBoxTalkLoginDialogView(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            // The login and non-login acknowledgement dialogs are separate views receiving the
            // same parameter type; the caller chooses which one to open.
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAAcknowledgeToolBoxTalkLoginDialogView, navigationContext, parameter);
        }

        public void NavigateToAcknowledgeToolBoxTalkDialogView(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.JSAAcknowledgeToolBoxTalkDialogView, navigationContext, parameter);
        }
        
        public void NavigateToCompleteTaskDialogView(INavigationContext navigationContext, JSANavigationParameter parameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.CompleteTaskDialogView, navigationContext, parameter);
        }
    }
}
