/*
 * Gathers under one nested Path class the view names that the RiskManager, Settings, WeeklyMinutes
 * and WorkAndRest modules declare in their own Constants classes, so callers reach them from one
 * place. The aliases are needed because each module's class is named Constants. Every member is a
 * const copied from a module constant, so each string is defined once, in its module. C# compiles
 * const values into each assembly that reads them, so a changed module constant reaches callers in
 * other assemblies only after those are rebuilt.
 */
using RiskManagerConstants = EvraTo.Framework.Common.ModuleNavigation.RiskManager.Constants;
using SettingsConstants = EvraTo.Framework.Common.ModuleNavigation.Settings.Constants;
using WeeklyMinutesConstants = EvraTo.Framework.Common.ModuleNavigation.WeeklyMinutes.Constants;
using WorkAndRestConstants = EvraTo.Framework.Common.ModuleNavigation.WorkAndRest.Constants;

namespace EvraTo.Framework.Common.ModuleNavigation
{
    /// <summary>
    /// View names that navigation opens within a page; each is the name the view is registered
    /// under, taken from its module's Constants.
    /// </summary>
    public static class NavigationPath
    {
        /// <summary>
        /// Reached as NavigationPath.Path.X; the outer class only groups it.
        /// </summary>
        public static class Path
        {
            #region RiskManager
            /// <summary>
            /// Each RiskManager entry keeps the name of the constant it copies.
            /// </summary>
            public const string AddRiskAssessment = RiskManagerConstants.AddRiskAssessment;
            public const string RiskAssessmentDocumentAddView = RiskManagerConstants.RiskAssessmentDocumentAddView;
            public const string RiskAssessmentStartView = RiskManagerConstants.RiskAssessmentStartView;
            public const string RiskAssessmentBrowseAddEditHazardDialogView = RiskManagerConstants.RiskAssessmentBrowseAddEditHazardDialogView;
            public const string RiskAssessmentOfficeReviewDialogView = RiskManagerConstants.RiskAssessmentOfficeReviewDialogView;
            public const string VesselRiskAssessmentDialogView = RiskManagerConstants.VesselRiskAssessmentDialogView;
            public const string RiskAssessmentEditGeneralView = RiskManagerConstants.RiskAssessmentEditGeneralView;
            /// <summary>
            /// Adding a RiskManager path needs the constant in RiskManagerConstants first, because
            /// a reference to a missing name fails at compile time.
            /// </summary>
            public const string RiskAssessmentEditShipboardEmergencyPlanView = RiskManagerConstants.RiskAssessmentEditShipboardEmergencyPlanView;
            #endregion

            #region Settings
            /// <summary>
            /// Renamed from the Settings constant StartView so the module shows in the name; the
            /// value is the same.
            /// </summary>
            public const string SettingsStartView = SettingsConstants.StartView;
            public const string VesselSettingsView = SettingsConstants.VesselSettingsView;
            public const string AddNewFleetView = SettingsConstants.AddNewFleetView;
            #endregion

            #region WeeklyMinutes
            /// <summary>
            /// WeeklyMinutes contributes only its audit logs dialog.
            /// </summary>
            public const string WeeklyMinutesAuditLogsDialogView = WeeklyMinutesConstants.WeeklyMinutesAuditLogsDialogView;
            #endregion

            #region WorkAndRest
            /// <summary>
            /// Most WorkAndRest entries keep their source names; where a name differs, the value
            /// still comes from the constant on the right.
            /// </summary>
            public const string WorkAndRestCrewView = WorkAndRestConstants.WorkAndRestCrewView;
            public const string WorkAndRestAdminView = WorkAndRestConstants.WorkAndRestAdminView;
            public const string WorkAndRestLoginView = WorkAndRestConstants.WorkAndRestLoginView;
            /// <summary>
            /// Spelled Dialogue here, while the other dialog entries use Dialog; callers must use
            /// this exact member name.
            /// </summary>
            public const string HoursVarianceReportDialogueView = WorkAndRestConstants.HoursVarianceReportDialogueView;
            /// <summary>
            /// Member and source names differ: this one copies ViewRegimes and the next copies
            /// CrewAddComment, and each gets a DialogView suffix here.
            /// </summary>
            public const string ViewRegimeDialogView = WorkAndRestConstants.ViewRegimes;
            public const string CrewAddCommentDialogView = WorkAndRestConstants.CrewAddComment;
            public const string CrewScheduleDialogView = WorkAndRestConstants.CrewScheduleDialogView;
            public const string CrewSignOnDialogView = WorkAndRestConstants.CrewSignOnDialogView;
            public const string CrewDailyHoursView = WorkAndRestConstants.CrewDailyHoursView;
            public const string EditCrewDialogView = WorkAndRestConstants.EditCrewDialogView;
            public const string ViewCrewView = WorkAndRestConstants.ViewCrewView;
            public const string CrewSignOffDialogView = WorkAndRestConstants.CrewSignOffDialogView;
            public const string CrewCombineDialogView = WorkAndRestConstants.CrewCombineDialogView;
            public const string CrewAddDeleteCommentDialogView = WorkAndRestConstants.CrewAddDeleteCommentDialogView;
            public const string CombineConfirmationDialogView = WorkAndRestConstants.CombineConfirmationDialogView;
            public const string VarinaceReportDialogView = WorkAndRestConstants.VarinaceReportDialogView;
            public const string CrewMonthlyHoursView = WorkAndRestConstants.CrewMonthlyHoursView;
            public const string ChangeRegimeDialogView = WorkAndRestConstants.ChangeRegimeDialogView;
            public const string VarianceReportView = WorkAndRestConstants.VarianceReportView;
            public const string CrewMonthlySummaryView = WorkAndRestConstants.CrewMonthlySummaryView;
            public const string ReportCrewDailyHoursView = WorkAndRestConstants.ReportCrewDailyHoursView;
            public const string ReportIndividualMonthlyHoursView = WorkAndRestConstants.ReportIndividualMonthlyHoursView;
            public const string ReportMonthlyBlankTemplateView = WorkAndRestConstants.ReportMonthlyBlankTemplateView;
            public const string AdminCrewILOReportView = WorkAndRestConstants.AdminCrewILOReportView;
            public const string WatchHoursView = WorkAndRestConstants.WatchHoursView;
            public const string SetDefaultHoursView = WorkAndRestConstants.SetDefaultHoursView;
            public const string ClearCrewHoursAfterSignOffView = WorkAndRestConstants.ClearCrewHoursAfterSignOffView;
            public const string CrewMonthlySummaryExcelView = WorkAndRestConstants.CrewMonthlySummaryExcelView;
            public const string ReportIndividualMonthlyHoursExcelView = WorkAndRestConstants.ReportIndividualMonthlyHoursExcelView;
            public const string ImportDrillDialogView = WorkAndRestConstants.ImportDrillDialogView;
            public const string MedicalLeaveDialogView = WorkAndRestConstants.MedicalLeaveDialogView;
            /// <summary>
            /// If a path is removed from WorkAndRest's Constants, its line here stops compiling,
            /// which keeps the two lists in step.
            /// </summary>
            public const string RemoveDrillsDialogView = WorkAndRestConstants.RemoveDrillsDialogView;
            #endregion
        }
    }
}
