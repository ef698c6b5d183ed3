/*
 * Defines the string keys for the operational risk analyzer module, covering its name, icons,
 * title, tooltip and view names. It also declares a navigation contract that opens the module's
 * start view and two detail views. Only the start-view member takes neither a navigation context
 * nor a payload.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OperationalRiskAnalyzer
{
    public static class Constants
    {
        /// <summary>
        /// These are const fields, so their values are copied into every assembly that uses them.
        /// Changing one requires rebuilding those assemblies.
        /// </summary>
        public const string ModuleName = "OperationalRiskAnalyzer";

        public const string ModuleIcon = "OperationalRiskAnalyzerGeometry";
        public const string AnalysisRiskAssessmentGeometry = "AnalysisRiskAssessmentGeometry";

        public const string ModuleTitle = "Operational Risk Analyzer";

        public const string ModuleTooltip = "Operational Risk Analyzer";

        public const string StartView = "OperationalRiskAnalyzerStartView";

        public const string UpcomingPortDetailView = "UpcomingPortDetailView";
        public const string ClientUnderfundingView = "ClientUnderfundingView";
    }
    public interface IOperationalRiskAnalyzerNavigation
    {
        /// <summary>
        /// Takes no context, so the start view's placement is decided entirely by the
        /// implementation.
        /// </summary>
        void NavigateOperationalRiskAnalyzerStartView();
        void NavigateUpcomingPortDetail(INavigationContext navigationContext, object parameter);
        void NavigateClientUnderfundingDetail(INavigationContext navigationContext, object parameter);
    }
}
