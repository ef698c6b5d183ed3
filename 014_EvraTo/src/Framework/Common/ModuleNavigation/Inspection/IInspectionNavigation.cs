/*
 * Declares the navigation entry points of the inspection module: the dashboard, start screens,
 * analysis reports, and many dialogs for reports, sections, findings and actions. Every member
 * returns void, so a call gives nothing back to the caller, and any outcome must travel through
 * what the arguments carry. Most members take an INavigationContext first and then one parameter
 * object. That object comes in one of three forms: the typed InspectionNavigationParameter, a
 * string-keyed Dictionary<string, object>, or a plain object. The dashboard and start members at
 * the top take no context at all.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Services;

    public interface IInspectionNavigation
    {
        /// <summary>
        /// This parameterless overload and the one that takes InspectionsStartParameters share a
        /// name, and the compiler picks between them by argument count.
        /// </summary>
        void NavigateInspectionDashboard();
        void NavigateInspectionDashboard(InspectionsStartParameters parameters);
        /// <summary>
        /// InspectionNavigateStart and InspectionNavigateStartExisting take the same
        /// InspectionsStartParameters type, so only the method name tells them apart.
        /// </summary>
        void InspectionNavigateStart(InspectionsStartParameters parameters);
        void InspectionNavigateStartExisting(InspectionsStartParameters parameters);
        /// <summary>
        /// The two identifiers are separate strings, inspection first and vessel second, and
        /// swapping them still compiles.
        /// </summary>
        void NavigateInspectionSIRECausesReportNavigationView(INavigationContext navigationContext, string inspectionId, string vesselId);
        /// <summary>
        /// These analysis entries, like the fleet visitation summary, take only the context, and
        /// their signatures pass no filter or selection.
        /// </summary>
        void InspectionPSCNavigateAnalysis(INavigationContext navigationContext);
        void InspectionPSCRiskNavigateAnalysis(INavigationContext navigationContext);
        void InspectionSIRENavigateAnalysis(INavigationContext navigationContext);
        void InspectionRiskNavigateAnalysis(INavigationContext navigationContext);
        void InspectionSIRERiskNavigateAnalysis(INavigationContext navigationContext);
        /// <summary>
        /// The SIRE Nat and Perf analyses share one signature: quarter and year as integers and a
        /// list of version strings. Nothing in the signature limits the quarter to a range.
        /// </summary>
        void InspectionSIRENatNavigateAnalysis(INavigationContext navigationContext, int quarter, int year, List<string> versions);
        void InspectionSIREPerfNavigateAnalysis(INavigationContext navigationContext, int quarter, int year, List<string> versions);
        void InspectionFleetVisitationSummaryForCargoVessel(INavigationContext navigationContext);
        /// <summary>
        /// Details, rating edits, and the agreed-standard-scale and apply-to-all dialogs take a
        /// Dictionary&lt;string, object&gt;. The key names and value types are therefore an
        /// agreement with the receiving view that the compiler does not check.
        /// </summary>
        void NavigateInspectionDetails(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateManageActionDialog(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateSelectInspectionTemplate(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateImageViewer(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateUpdateExecutiveSummary(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateEditRatings(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateViewSectionDetails(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateViewSectionPhotograph(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateSelectCoverPhotograph(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateToAgreedStdScaleDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToAddEditAgreedStdScaleDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateToApplyToAllDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateViewInspectionReportDetail(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateUpdateSectionRatingCommentView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateConfirmCompleteReportView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateWorkflowAlertReportView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateReopenInspReportView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateInspectionTemplateAttachmentView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateUpdateCaption(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateDeleteInspectionReason(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateViewSeniorCrewListDialogView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateUpdateQuestionAnswerCommentView(INavigationContext context, InspectionNavigationParameter parameters);
        /// <summary>
        /// This member and the findings, actions, links and reopen-finding members take object, so
        /// any type compiles and the implementation decides how to read it.
        /// </summary>
        void NavigateAddEditInspectionDialog(INavigationContext context, object parameters);
        void NavigateInspectorDetailsReportView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateInspectorDetailsView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateToAddEditActionsView(INavigationContext context, object parameters);
        void NavigateToAddEditFindingsView(INavigationContext context, object parameters);
        void NavigateToOutstandingFindingsView(INavigationContext context, InspectionNavigationParameter parameters);
        void NavigateToAddEditFindingsDialogView(INavigationContext context, object parameters);
        /// <summary>
        /// From here on, several members name their argument parameter in the singular, so callers
        /// who use named arguments must match each member's spelling.
        /// </summary>
        void NavigateToAddEditInspectionCorrectiveActionDialogView(INavigationContext context, InspectionNavigationParameter parameter);
        void NavigateToAddEditInspectionFindingActionClosureDialogView(INavigationContext context, InspectionNavigationParameter parameter);
        void NavigateToUpdateDetentionDetailsDialogView(INavigationContext context, InspectionNavigationParameter parameter);
        void NavigateToFindingsCorrectiveActionViewLinksDialogView(INavigationContext context, object parameter);
        void NavigateToFindingActionReopenDialogView(INavigationContext context, InspectionNavigationParameter parameter);
        void NavigateToReopenFindingDialogView(INavigationContext context, object parameter);
        void NavigateToAddEditOilMajorScreeningDialogView(INavigationContext context, InspectionNavigationParameter parameter);
        void NavigateToMultipleInspectionSectionPhotographReportView(INavigationContext context, InspectionNavigationParameter parameter);
    }
}
