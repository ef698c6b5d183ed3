/*
 * Sends the application to the Configuration module's main view, using the module name and view
 * name held in Constants.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Configuration
{
    public class ConfigurationNavigation : BaseModuleNavigationService, IConfigurationNavigation
    {
        public ConfigurationNavigation(INavigationService navigationService)
            : base(navigationService)
        {

        }

        public void ConfigurationNavigateStart()
        {
            // Both names come from Constants, here "Configuration" and "ConfigurationStartView".
            this.NavigationService.Navigate(Constants.ModuleName, Constants.MainView);
        }
    }
}
