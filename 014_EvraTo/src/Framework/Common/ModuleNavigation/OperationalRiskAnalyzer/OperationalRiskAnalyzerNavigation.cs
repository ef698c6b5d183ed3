/*
 * Navigates within the "OperationalRiskAnalyzer" module: one method switches to the start view,
 * and two open detail dialogs under a caller's context with an untyped parameter.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.OperationalRiskAnalyzer
{
    public class OperationalRiskAnalyzerNavigation : BaseModuleNavigationService, IOperationalRiskAnalyzerNavigation
    {
        public OperationalRiskAnalyzerNavigation(INavigationService navigationService) : base(navigationService) { }

        /// <summary>
        /// Uses Navigate with no context or parameter. It passes the value of Constants.StartView
        /// rather than nameof.
        /// </summary>
        public void NavigateOperationalRiskAnalyzerStartView()
        {
            NavigationService.Navigate("OperationalRiskAnalyzer", Constants.StartView);
        }

        /// <summary>
        /// nameof yields "UpcomingPortDetailView" as the dialog name; the parameter goes through
        /// unchanged.
        /// </summary>
        public void NavigateUpcomingPortDetail(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OperationalRiskAnalyzer", nameof(Constants.UpcomingPortDetailView), navigationContext, parameter);
        }

        public void NavigateClientUnderfundingDetail(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog("OperationalRiskAnalyzer", nameof(Constants.ClientUnderfundingView), navigationContext, parameter);
        }
    }
}
