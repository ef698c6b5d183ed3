/*
 * Opens Settings module views by calling INavigationService.Navigate with the Settings page name
 * and a fixed path; none of the three methods takes a context or parameters, so each is a fixed
 * jump to one view.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Settings
{
    public class SettingsNavigation : BaseModuleNavigationService, ISettingsNavigation
    {
        public SettingsNavigation(INavigationService navigationService)
            : base(navigationService)
        {
        }
        public void NavigateStart()
        {
            NavigationService.Navigate(PageNames.PageName.Settings, NavigationPath.Path.SettingsStartView);
        }

        public void SettingNavigationVesselMaintenance()
        {
            NavigationService.Navigate(PageNames.PageName.Settings, NavigationPath.Path.VesselSettingsView);
        }

        public void SettingNavigationAddNewFleet()
        {
            NavigationService.Navigate(PageNames.PageName.Settings, NavigationPath.Path.AddNewFleetView);
        }
    }
}
