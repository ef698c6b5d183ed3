/*
 * Opens the CMP dashboard start view by asking the shared navigation service for a new navigation
 * to the dashboard module.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.CMPDashboard
{
    class CMPDashboardNavigation : BaseModuleNavigationService, ICMPDashboardNavigation
    {

        #region Constructor 
        public CMPDashboardNavigation(Services.INavigationService navigationService)
            : base(navigationService)
        {

        }
        #endregion
        public void CMPDashboardStartView(Services.INavigationContext navigationContext)
        {
            // The passed navigation context is not forwarded; only the module name and start view
            // name from Constants reach NavigateNew.
            NavigationService.NavigateNew(Constants.ModuleName, Constants.CMPDashboardStartView);
        }
    }
}
