/*
 * Collects the string keys for the Job Safety Analysis module: its name, icon key, title and
 * tooltip, and the names of the views and dialogs it can open. The navigation service in this
 * namespace sends ModuleName plus one of these view names on each call it makes. Each value
 * therefore has to match the name by which its target view is found. Changing a value without
 * changing that name breaks the route.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis
{
    public static class Constants
    {
        /// <summary>
        /// First argument of every call in JobSafetyAnalysisNavigation, which ties each view name
        /// below to this module.
        /// </summary>
        public const string ModuleName = "JobSafetyAnalysis";
        public const string ModuleIcon = "JobSafetyAnalysisGeometry";
        public const string ModuleTitle = "Job Safety Analysis";
        public const string ModuleTooltip = "Manage Job Safety Analysis";
        public const string StartView = "JobSafetyAnalysisStartView";
        public const string JobSafetyAnalysisListDetailView = "JobSafetyAnalysisListDetailView";
        public const string OverdueClosureAlertNavigationView = "OverdueClosureAlertNavigationView";
        public const string JobSafetyAnalysisLandingView = "JobSafetyAnalysisLandingView";
        public const string CreateJobWizardView = "CreateJobWizardView";
        public const string JSAMapComponentView = "JSAMapComponentView";
        public const string AddEditCrew = "AddEditCrew";
        public const string AddEditHazardView = "AddEditHazardView";
        public const string MapRiskAssessmentDialogView = "MapRiskAssessmentDialogView";
        public const string AddFCMDialogView = "AddFCMDialogView";
        public const string JsaSearchDialogView = "JsaSearchDialogView";
        public const string SimultaneousJobsDialogView = "SimultaneousJobsDialogView";
        public const string WizardSimultaneousJobDialogView = "WizardSimultaneousJobDialogView";
        public const string AddEditHazardDialogView = "AddEditHazardDialogView";
        public const string CloseJobSafetyAnalysisView = "CloseJobSafetyAnalysisView";
        public const string CancelJobDialogView = "CancelJobDialogView";
        public const string EditJSAOfficeCommentsView = "EditJSAOfficeCommentsView";
        public const string JSAPendingWOReportView = "JSAPendingWOReportView";
        public const string JSAComponentDetailsDialogView = "JSAComponentDetailsDialogView";
        public const string JSAPossibleScenariosDialogView = "JSAPossibleScenariosDialogView";
        public const string CreateJsaFromLibraryDialogView = "CreateJsaFromLibraryDialogView";
        public const string ViewLibraryStartView = "ViewLibraryStartView";
        public const string AcknowledgeCrewDetailsView = "AcknowledgeCrewDetailsView";
        public const string JSAAcknowledgeToolBoxTalkDialogView = "JSAAcknowledgeToolBoxTalkDialogView";
        public const string JSAAcknowledgeToolBoxTalkLoginDialogView = "JSAAcknowledgeToolBoxTalkLoginDialogView";
        public const string CompleteTaskDialogView = "CompleteTaskDialogView";

        /// <summary>
        /// Unlike the entries above, these are static fields rather than const. Their values are
        /// read at run time instead of being copied into calling code at compile time, and they
        /// cannot appear where a constant expression is required.
        /// </summary>
        public static string AttachmentNavigationView = "AttachmentNavigationView";

        public static string EditSummaryView = "EditSummaryView";
        /// <summary>
        /// EditCrewView is the view that NavigateEditJobSafetyAnalysis opens.
        /// </summary>
        public static string EditCrewView = "EditCrewView";

        public static string JobSafetyAnalysisSystemAreaTreeView = "JobSafetyAnalysisSystemAreaTreeView";

        public static string JobSafetyAnalysisApproveJobDialogView = "JobSafetyAnalysisApproveJobDialogView";

        public static string HazardsIdentificationDialogView = "HazardsIdentificationDialogView";
    }
}
