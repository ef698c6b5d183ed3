/*
 * Opens views for the purchasing interfaces monitor dashboard: NavigateToModule passes any module
 * and view straight to NavigateExisting, and FileContentsNavigation opens the dashboard's
 * file-contents dialog with the text under "filecontents".
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.PurchasingInterfacesMonitorDashboard;

public class PurchasingInterfacesMonitorDashboardNavigation : BaseModuleNavigationService, IPurchasingInterfacesMonitorDashboardNavigation
{
    public PurchasingInterfacesMonitorDashboardNavigation(INavigationService navigationService) : base(navigationService)
    {
    }

    public void NavigateToModule(string moduleName, string viewName)
    {
        // The names go to the service exactly as given, with no check here.
        NavigationService.NavigateExisting(moduleName, viewName);
    }

    public void FileContentsNavigation(INavigationContext NavigationContext,string filecontents)
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "filecontents" , filecontents},

            };
        NavigationService.NavigateDialog("PurchasingInterfacesMonitorDashboard", "DialogFileContents", NavigationContext, parameters);
    }
}
