/*
 * Contract for opening the settings start view, vessel maintenance and the add-fleet screen, all
 * without arguments.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Settings
{
    public interface ISettingsNavigation
    {
        void NavigateStart();
        void SettingNavigationVesselMaintenance();
        void SettingNavigationAddNewFleet();
    }
}
