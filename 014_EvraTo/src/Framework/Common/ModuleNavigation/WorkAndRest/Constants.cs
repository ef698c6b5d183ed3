/*
 * Holds the string constants for the WorkAndRest module: its name, icon key and title, and its
 * start view name. It also holds the names of its navigation, crew, admin, dialog, report and
 * Excel views, plus a few plain keys such as Comment and CommentsList. Every member is a const
 * string, so its value is copied into each assembly that compiles against it at build time.
 * Changing a value therefore means rebuilding those assemblies too.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.WorkAndRest
{
    /// <summary>
    /// Contains constant member for WorkAndRest module.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "WorkAndRest";
        public const string ModuleIcon = "WorkAndRestCrew";
        public const string ModuleTitle = "Dashboard";
        public const string StartView = "WorkAndRestStartView";
        public const string WorkAndRestNavigationView = "WorkAndRestNavigationView";
        public const string WorkAndRestCrewView = "WorkAndRestCrewView";
        public const string WorkAndRestAdminView = "WorkAndRestAdminView";
        public const string WorkAndRestLoginView = "WorkAndRestLoginView";

        public const string HoursVarianceReportDialogueView = "HoursVarianceReportDialogueView";
        public const string CommitErrorsDialogueView = "CommitErrorsDialogueView";
        /// <summary>
        /// For ViewRegimes and CrewAddComment the string value differs from the member name
        /// ("ViewRegimeDialogView", "CrewAddCommentDialogView"), so anything matching on the text
        /// must use the value, not the member name.
        /// </summary>
        public const string ViewRegimes = "ViewRegimeDialogView";
        public const string CrewAddComment = "CrewAddCommentDialogView";
        /// <summary>
        /// Comment, CommentAdded, CrewSelectionChanged, CrewMonthHistoryParameter and CommentsList
        /// carry no View or Dialog suffix, unlike the view names around them; they are plain string
        /// keys whose value equals the member name.
        /// </summary>
        public const string Comment = "Comment";
        public const string CommentAdded = "CommentAdded";
        public const string CrewSelectionChanged = "CrewSelectionChanged";
        public const string CrewMonthHistoryParameter = "CrewMonthHistoryParameter";
        public const string CrewScheduleDialogView = "CrewScheduleDialogView";
        public const string CrewSignOnDialogView = "CrewSignOnDialogView";
        public const string CommentsList = "CommentsList";
        public const string CrewDailyHoursView = "CrewDailyHoursView";
        public const string EditCrewDialogView = "EditCrewDialogView";
        public const string ViewCrewView = "ViewCrewView";
        public const string CrewSignOffDialogView = "CrewSignOffDialogView";
        public const string CrewCombineDialogView = "CrewCombineDialogView";
        public const string CrewAddDeleteCommentDialogView = "CrewAddDeleteCommentDialogView";
        public const string CombineConfirmationDialogView = "CombineConfirmationDialogView";
        public const string VarinaceReportDialogView = "VarinaceReportDialogView";
        public const string CrewMonthlyHoursView = "CrewMonthlyHoursView";
        public const string DailyCommitHoursDialogView = "DailyCommitHoursDialogView";
        public const string ChangeRegimeDialogView = "ChangeRegimeDialogView";
        public const string ReviewRegimeDialogView = "ReviewRegimeDialogView";
        public const string AdminReportView = "AdminReportView";
        public const string VarianceReportView = "VarianceReportView";
        public const string CrewMonthlySummaryView = "CrewMonthlySummaryView";
        public const string ReportCrewDailyHoursView = "ReportCrewDailyHoursView";

        public const string ReportIndividualMonthlyHoursView = "ReportIndividualMonthlyHoursView";
        public const string ReportMonthlyBlankTemplateView = "ReportMonthlyBlankTemplateView";
        public const string AdminCrewILOReportView = "AdminCrewILOReportView";
        public const string WatchHoursView = "WatchHoursView";
        public const string SetDefaultHoursView = "SetDefaultHoursView";
        public const string HistoryGeometry = "HistoryGeometry";
        public const string ClearCrewHoursAfterSignOffView= "ClearCrewHoursAfterSignOffView";
        public const string ViewTeamResponsibilityDialog= "ViewTeamResponsibilityDialog";
        /// <summary>
        /// The two Excel names are separate strings from CrewMonthlySummaryView and
        /// ReportIndividualMonthlyHoursView, so a comparison against one never matches the other.
        /// </summary>
        public const string CrewMonthlySummaryExcelView = "CrewMonthlySummaryExcelView";
        public const string ReportIndividualMonthlyHoursExcelView = "ReportIndividualMonthlyHoursExcelView";
        public const string ImportDrillDialogView = "ImportDrillDialogView";
        public const string MedicalLeaveDialogView = "MedicalLeaveDialogView";
        public const string RemoveDrillsDialogView = "RemoveDrillsDialogView";
    }
}
