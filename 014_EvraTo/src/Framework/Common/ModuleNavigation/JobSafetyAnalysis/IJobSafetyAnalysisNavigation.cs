/*
 * Declares the job safety analysis navigation contract, whose members ask an implementation to
 * open wizards, dialogs and views for jobs, hazards, crew and components. Many members receive a
 * typed JSANavigationParameter, and the rest take plain ids or untyped object parameters. The
 * interface holds no state.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis
{
  public interface IJobSafetyAnalysisNavigation
  {
    void NavigateCreateJobWizardView(INavigationContext context, JSANavigationParameter jsaParameter);

    /// <summary>
    /// This member, NavigateLandingPage and NavigateToViewLibraryStartView are the only ones
    /// without an INavigationContext.
    /// </summary>
    void NavigateJobSafetyAnalysisView(object parameter);

    void NavigateOverdueClosureAlertView(INavigationContext context, object parameter);

    void NavigateMapRiskAssessmentView(INavigationContext context, object parameter);

    void NavigationAddEditHazard(INavigationContext context, string vesselId, string jobId, object selectedHazard, string popUpOrigin);

    void NavigationHazardsIdentification(INavigationContext context);

    void NavigateMapComponent(INavigationContext context, string vesselId, string vesselName, List<string> componentIds, object componentCategory, string moduleId);

    void NavigateAddCrew(INavigationContext context, JSANavigationParameter param);

    /// <summary>
    /// ParentId defaults to null and isAttachmentTabMode to false. Default values are compiled into
    /// each call site, so changing them affects callers only after those callers are recompiled.
    /// </summary>
    void NavigateFileAttachments(INavigationContext navigationContext, string vesselId, string jobId, IEnumerable<string> fileNames, string ParentId = null, bool isAttachmentTabMode = false);

    void NavigateCloseJobSafetyAnalysis(INavigationContext context, object selectedJob);

    void NavigateCancelJobSafetyAnalysis(INavigationContext context, JSANavigationParameter param);

    void NavigateEditJSACommentsView(INavigationContext context, JSANavigationParameter param);

    void NavigateEditJobSafetyAnalysis(INavigationContext context, JSANavigationParameter parameter);

    void NavigateSystemArea(INavigationContext context, string vesselId, string vesselName);

    void NavigateLandingPage();

    /// <summary>
    /// maxHazardNumber is nullable, so implementations must handle callers that pass no current
    /// maximum.
    /// </summary>
    void NavigationAddFCMDialog(INavigationContext context, string vesselId, string riskAssesssmentVesselId, object selectedHazard, int? maxHazardNumber, string popUpOrigin);

    void NavigateSimultaneousJobsDialog(INavigationContext context, object parameters);

    void NavigateWizardSimultaneousJobsDialog(INavigationContext context, object parameters);

    void NavigateSearchJobs(INavigationContext context, string vesselId, string vesselName, string parentId);

    void JSAPendingWOReportDialog(INavigationContext navigationContext, object parameter);

    /// <summary>
    /// This is the only member here whose parameter is a List of JSAComponentDetail instead of
    /// JSANavigationParameter or object.
    /// </summary>
    void NavigateToLinkedComponentDetailsDialog(INavigationContext navigationContext, List<JSAComponentDetail> parameter);

    void NavigateToPossibleScenariosDialog(INavigationContext navigationContext, JSANavigationParameter parameter);

    void NavigateToCreateJsaFromLibraryDialog(INavigationContext navigationContext, JSANavigationParameter parameter);

    void NavigateToViewLibraryStartView(JSANavigationParameter parameter);

    void NavigateToAcknowledgeCrewDetailsViewDialog(INavigationContext navigationContext, JSANavigationParameter parameter);

    void NavigateToAcknowledgeToolBoxTalkLoginDialogView(INavigationContext navigationContext, JSANavigationParameter parameter);

    void NavigateToAcknowledgeToolBoxTalkDialogView(INavigationContext navigationContext, JSANavigationParameter parameter);

    void NavigateToCompleteTaskDialogView(INavigationContext navigationContext, JSANavigationParameter parameter);
  }


}
