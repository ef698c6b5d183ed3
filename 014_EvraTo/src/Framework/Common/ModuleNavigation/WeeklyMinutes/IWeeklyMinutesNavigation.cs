using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.WeeklyMinutes
{
    /// <summary>
    /// Contains constant member for Weekly Minutes module.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Module name shown to users. Unlike WorkAndRest's ModuleName, it contains spaces and
        /// reads as a title, so code that matches modules by this string must use it exactly as
        /// written.
        /// </summary>
        public const string ModuleName = "Weekly Minutes or Handover Notes";
        public const string ModuleIcon = "DefaultGeometry";

        /// <summary>
        /// View names are looked up by string when navigating. Each value must match the name the
        /// view was registered under, or navigation cannot find the view.
        /// </summary>
        public const string StartView = "WeeklyMinutesStartView";
        #region Weekly Minutes Dialog Views
        /// <summary>
        /// NavigateAuditLogs below opens this dialog, filtered by the vessel id and weekly minutes
        /// id it is given.
        /// </summary>
        public const string WeeklyMinutesAuditLogsDialogView = "WeeklyMinutesAuditLogsDialogView";
        #endregion
    }
    /// <summary>
    /// Interface for Weekly Minutes navigation.
    /// </summary>
    public interface IWeeklyMinutesNavigation
    {
        /// <summary>
        /// To Navigate  Weekly Minutes Audit Logs Dialog View (Used with search parameter like weeklyMinutesId and vesselId)
        /// </summary>
        void NavigateAuditLogs(INavigationContext navigationContext, string vesselId, string weeklyMinutesId);
    }
}
