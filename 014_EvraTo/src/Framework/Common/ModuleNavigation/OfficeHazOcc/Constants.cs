/*
 * Names the office HazOcc module, its icon and its views, along with yes/no answer texts, geometry
 * resource keys and a pending-actions caption.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc
{
    public static class Constants
    {
        public const string ModuleName = "OfficeHazOcc";
        public const string ModuleIcon = "AlertGeometry";
        public const string OfficeHazoccDashboardView = "OfficeHazoccDashboardView";
        /// <summary>
        /// The value OfficeHazOcsStartView is a different string from OfficeHazOccStartView below,
        /// so these two constants select different names. Use the one whose value matches the
        /// target view.
        /// </summary>
        public const string StartView = "OfficeHazOcsStartView";
        /// <summary>
        /// This has no View suffix and is a different string from AddOfficeHazOccView two lines
        /// below, so the two are not interchangeable.
        /// </summary>
        public const string AddOfficeHazOcc = "AddOfficeHazOcc";
        public const string AddOfficeUnsafeActView = "AddOfficeUnsafeActView";
        public const string AddOfficeHazOccView = "AddOfficeHazOccView";
        public const string AddOfficeSafeActView = "AddOfficeSafeActView";
        public const string AddOfficeUnsafeConditionView = "AddOfficeUnsafeConditionView";
        public const string OfficeHazOccStartView = "OfficeHazOccStartView";
        public const string AddOfficeNearMissView = "AddOfficeNearMissView";
        public const string AddOfficeIncidentView = "AddOfficeIncidentView";
        public const string OfficeHazOccViewDescriptionAndCommentView = "OfficeHazOccViewDescriptionAndCommentView";
        public const string OfficeHazOccWitnessDetailEditView = "OfficeHazOccWitnessDetailEditView";
        public const string ReOpenOfficeHazOccReportView = "ReOpenOfficeHazOccReportView";
        public const string CloseOfficeHazOccReportView = "CloseOfficeHazOccReportView";
        public const string AddOfficeHazOccAccidentView = "AddOfficeHazOccAccidentView";
        /// <summary>
        /// Answers come in short and long forms (Y and Yes, N and No) plus Positive and Negative. Y
        /// and Yes are unequal strings, so comparisons must use the form the data actually holds.
        /// </summary>
        public const string HazOccY = "Y";
        public const string HazOccYes = "Yes";
        public const string HazOccN = "N";
        public const string HazOccNo = "No";
        public const string HazOccPos = "Positive";
        public const string HazOccNeg = "Negative";
        public const string OfficeHazOccCorrectionsEditView = "OfficeHazOccCorrectionsEditView";
        public const string AddOfficeHazOccCorrectionsView = "AddOfficeHazOccCorrectionsView";
        public const string OfficeHazOccCloseActionView = "OfficeHazOccCloseActionView";
        public const string ShowOfficeReportReopenCommentView = "ShowOfficeReportReopenCommentView";
        public const string OfficeHazOccStatementDetialsDialogView = "OfficeHazOccStatementDetialsDialogView";
        public const string OfficeHazOccNotificationEditView = "OfficeHazOccNotificationEditView";
        /// <summary>
        /// Refresh is plain text, while RefreshGeometry and NotesGeometry follow the
        /// Geometry-suffixed form of ModuleIcon's value.
        /// </summary>
        public const string Refresh = "Refresh";
        public const string RefreshGeometry = "RefreshGeometry";
        public const string NotesGeometry = "NotesGeometry";
        /// <summary>
        /// This value contains spaces, unlike the view-name constants. It is also a different
        /// string from ViewOfficePendingActionsView on the next line, so the two cannot stand in
        /// for each other.
        /// </summary>
        public const string ViewPendingActions = "View Pending Actions";
        public const string ViewOfficePendingActionsView = "ViewOfficePendingActionsView";
    }
}
