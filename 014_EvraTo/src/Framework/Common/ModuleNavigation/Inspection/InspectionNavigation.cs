/*
 * Maps each inspection screen to a call on the shared NavigationService from
 * BaseModuleNavigationService, always under the module key "Inspection". Each method supplies a
 * fixed view key and picks one of four service calls: NavigateExisting for the dashboard, one
 * start path and the fleet visitation summary; Navigate for the other start path; NavigateNew for
 * the analysis screens; and NavigateDialog for the pop-ups. The class holds no state of its own.
 * Each method either forwards the caller's argument as given or first builds a dictionary or tuple
 * from plain values.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    /// <summary>
    /// Implements IInspectionNavigation by passing the injected service to the base class, whose
    /// NavigationService member every method below calls.
    /// </summary>
    public class InspectionNavigation : BaseModuleNavigationService, IInspectionNavigation
    {
        #region Constructor        

        /// <summary>
        /// The service is handed straight to the base constructor and is not stored anywhere else
        /// in this class.
        /// </summary>
        public InspectionNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }
        #endregion
        
        /// <summary>
        /// Parameterless overload: same view key and NavigateExisting call as the overload further
        /// down, but no start parameters are sent.
        /// </summary>
        public void NavigateInspectionDashboard()
        {
            NavigationService.NavigateExisting("Inspection", "DashboardView");
        }

        /// <summary>
        /// Opens StartView through Navigate, while InspectionNavigateStartExisting sends the same
        /// parameters to the same view through NavigateExisting, so callers choose the service call
        /// by choosing the method.
        /// </summary>
        public void InspectionNavigateStart(InspectionsStartParameters parameters)
        {
            NavigationService.Navigate("Inspection", "StartView", parameters);
        }

        /// <summary>
        /// Same dashboard key as the parameterless overload; the start parameters travel with the
        /// NavigateExisting call.
        /// </summary>
        public void NavigateInspectionDashboard(InspectionsStartParameters parameters)
        {
            NavigationService.NavigateExisting("Inspection", "DashboardView", parameters);
        }

        public void InspectionNavigateStartExisting(InspectionsStartParameters parameters)
        {
            NavigationService.NavigateExisting("Inspection", "StartView", parameters);
        }

        /// <summary>
        /// Packs the two ids into a string-keyed dictionary before opening the dialog. The keys are
        /// literal strings, so renaming one here changes the name the dialog receives the value
        /// under. Null ids are stored as null values rather than rejected, because a Dictionary
        /// accepts null values.
        /// </summary>
        public void NavigateInspectionSIRECausesReportNavigationView(INavigationContext navigationContext, string inspectionId, string vesselId)
        {
            Dictionary<string, object> parameters = new()
            {
               { "InspectionId", inspectionId},
               { "VesselId", vesselId}
            };
            NavigationService.NavigateDialog("Inspection", "InspectionSIRECausesReportNavigationView", navigationContext, parameters);
        }

        /// <summary>
        /// This method and the analysis methods after it, through
        /// InspectionSIRERiskNavigateAnalysis, pass the navigation context itself as the third
        /// argument of NavigateNew and send no separate parameter object.
        /// </summary>
        public void InspectionPSCNavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("Inspection", "PSCInspAnalysisView", context);
        }

        public void InspectionPSCRiskNavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("Inspection", "PSCRiskAnalysisView", context);
        }

        public void InspectionSIRENavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("Inspection", "SIREInspAnalysisSumView", context);
        }

        public void InspectionRiskNavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("Inspection", "RiskAnalysisStartView", context);
        }

        public void InspectionSIRERiskNavigateAnalysis(INavigationContext context)
        {
            NavigationService.NavigateNew("Inspection", "SIRERiskAnalysisView", context);
        }

        /// <summary>
        /// Builds a payload of two named integers plus the version list. For example, quarter 3
        /// gives the pairs ("QuarterParameter", 3) and ("YearParameter", year), which Tuple.Create
        /// wraps with versions into a Tuple&lt;List&lt;KeyValuePair&lt;string,int&gt;&gt;,
        /// List&lt;string&gt;&gt;. Unlike the analysis methods above, the tuple goes third and the
        /// context fourth.
        /// </summary>
        public void InspectionSIRENatNavigateAnalysis(INavigationContext context, int quarter, int year, List<string> versions)
        {
            // A list of pairs keeps the order quarter then year and, unlike a dictionary, would
            // not reject a repeated key; only these two entries are added.
            List<KeyValuePair<string, int>> pairs = new()
            {
                new KeyValuePair<string, int>("QuarterParameter", quarter),
                new KeyValuePair<string, int>("YearParameter", year)
            };
            // The tuple holds references to both lists, so versions is the caller's own list, not
            // a copy, and later changes to it show through the tuple.
            NavigationService.NavigateNew("Inspection", "SIREInspAnalysisNatView", Tuple.Create(pairs, versions), context);
        }

        /// <summary>
        /// Builds exactly the same quarter, year and versions payload as
        /// InspectionSIRENatNavigateAnalysis and differs only in the view key, so any change to the
        /// payload shape has to be made in both methods.
        /// </summary>
        public void InspectionSIREPerfNavigateAnalysis(INavigationContext context, int quarter, int year, List<string> versions)
        {
            List<KeyValuePair<string, int>> pairs = new()
            {
                new KeyValuePair<string, int>("QuarterParameter", quarter),
                new KeyValuePair<string, int>("YearParameter", year)
            };
            NavigationService.NavigateNew("Inspection", "SIREInspAnalysisPerfView", Tuple.Create(pairs, versions), context);
        }

        /// <summary>
        /// Uses NavigateExisting, not NavigateNew like the analysis screens, and passes the context
        /// in the position where other NavigateExisting calls pass their parameters.
        /// </summary>
        public void InspectionFleetVisitationSummaryForCargoVessel(INavigationContext context)
        {
            NavigationService.NavigateExisting("Inspection", "InsFleetVisitationSummaryForCargoVesselView", context);
        }

        /// <summary>
        /// From here on, every method calls NavigateDialog with the context third and the caller's
        /// argument fourth, as given. The argument's type is fixed by each method's signature: a
        /// dictionary, InspectionNavigationParameter or plain object.
        /// </summary>
        public void NavigateInspectionDetails(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectionDetailsDialogView", context, parameters);
        }

        public void NavigateManageActionDialog(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ManageActionsDialogView", context, parameters);
        }

        public void NavigateSelectInspectionTemplate(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "SelectInspectionTemplateView", context, parameters);
        }

        public void NavigateImageViewer(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectionImageViewerView", context, parameters);
        }
        public void NavigateUpdateExecutiveSummary(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "UpdateExecutiveSummaryView", context, parameters);
        }

        /// <summary>
        /// Takes a caller-built dictionary, like the scale and apply-to-all dialogs below, so the
        /// keys are chosen by the caller and nothing here checks them.
        /// </summary>
        public void NavigateEditRatings(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Inspection", "EditRatingsDialogView", context, parameters);
        }

        public void NavigateViewSectionDetails(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ViewSectionDetails", context, parameters);
        }

        public void NavigateViewSectionPhotograph(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ViewSectionPhotograph", context, parameters);
        }

        public void NavigateSelectCoverPhotograph(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "SelectCoverPhotographView", context, parameters);
        }

        /// <summary>
        /// This method and the next two take raw dictionaries rather than
        /// InspectionNavigationParameter, so their entries are named by whatever the caller puts
        /// in.
        /// </summary>
        public void NavigateToAgreedStdScaleDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Inspection", "AgreedStdScaleDialogView", context, parameters);
        }

        public void NavigateToAddEditAgreedStdScaleDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditAgreedScaleDialogView", context, parameters);
        }

        public void NavigateToApplyToAllDialog(INavigationContext context, Dictionary<string, object> parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ApplyToAllView", context, parameters);
        }

        public void NavigateViewInspectionReportDetail(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectionReportDetailView", context, parameters);
        }

        public void NavigateUpdateSectionRatingCommentView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "UpdateSectionRatingCommentView", context, parameters);
        }

        /// <summary>
        /// The view key here ends in NavigationView rather than matching the method name; only the
        /// literal string reaches the service.
        /// </summary>
        public void NavigateConfirmCompleteReportView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ConfirmCompleteReportNavigationView", context, parameters);
        }

        public void NavigateWorkflowAlertReportView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "WorkflowAlertNavigationView", context, parameters);
        }

        public void NavigateReopenInspReportView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "RepoenInspReportView", context, parameters);
        }

        public void NavigateInspectionTemplateAttachmentView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectionTemplateAttachmentView", context, parameters);
        }

        public void NavigateUpdateCaption(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "UpdateCaptionView", context, parameters);
        }

        public void NavigateDeleteInspectionReason(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "DeleteInspectionReasonView", context, parameters);
        }

        public void NavigateViewSeniorCrewListDialogView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ViewSeniorCrewListDialogView", context, parameters);
        }

        public void NavigateUpdateQuestionAnswerCommentView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "UpdateQuestionAnswerCommentView", context, parameters);
        }

        /// <summary>
        /// Accepts any object, so the compiler checks nothing about the payload's shape. The same
        /// holds for the actions and findings add/edit dialogs, the links dialog and the
        /// reopen-finding dialog below.
        /// </summary>
        public void NavigateAddEditInspectionDialog(INavigationContext context,object parameters)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditInspectionView", context, parameters);
        }

        public void NavigateInspectorDetailsReportView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectorDetailsReportNavigationView", context, parameters);
        }

        public void NavigateInspectorDetailsView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "InspectorDetailsNavigationView", context, parameters);
        }

        public void NavigateToAddEditActionsView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Inspection", "ActionsAddEditView", context, parameters);
        }

        public void NavigateToAddEditFindingsView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Inspection", "FindingsAddEditView", context, parameters);
        }

        public void NavigateToOutstandingFindingsView(INavigationContext context, InspectionNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("Inspection", "OutstandingFindingsView", context, parameters);
        }

        public void NavigateToAddEditFindingsDialogView(INavigationContext context, object parameters)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditFindingsDialogView", context, parameters);
        }

        /// <summary>
        /// The method name says corrective action, but the view key sent is
        /// AddEditInspectionFindingActionDialogView; the key string, not the method name, decides
        /// which view is requested.
        /// </summary>
        public void NavigateToAddEditInspectionCorrectiveActionDialogView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditInspectionFindingActionDialogView", context, parameter);
        }

        public void NavigateToAddEditInspectionFindingActionClosureDialogView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditInspectionFindingActionClosureDialogView", context, parameter);
        }

        public void NavigateToUpdateDetentionDetailsDialogView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "UpdateDetentionDetailsDialogView", context, parameter);
        }

        public void NavigateToFindingsCorrectiveActionViewLinksDialogView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Inspection", "FindingsCorrectiveActionViewLinksDialogView", context, parameter);
        }

        public void NavigateToFindingActionReopenDialogView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "FindingActionReopenDialogView", context, parameter);
        }

        public void NavigateToReopenFindingDialogView(INavigationContext context, object parameter)
        {
            NavigationService.NavigateDialog("Inspection", "ReopenFindingDialogView", context, parameter);
        }

        public void NavigateToAddEditOilMajorScreeningDialogView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "AddEditOilMajorScreeningDialogView", context, parameter);
        }

        /// <summary>
        /// Like every method here, it returns nothing, so whatever the dialog produces is not seen
        /// by this class.
        /// </summary>
        public void NavigateToMultipleInspectionSectionPhotographReportView(INavigationContext context, InspectionNavigationParameter parameter)
        {
            NavigationService.NavigateDialog("Inspection", "MultipleInspectionSectionPhotographReportView", context, parameter);
        }
    }
}
