/*
 * Holds string identifiers for the Settings module: its name, icon key and view names, as
 * compile-time constants whose values are copied into any assembly that references them.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Settings
{
    public class Constants
    {
        /// <summary>
        /// Module Name
        /// </summary>
        public const string ModuleName = "Settings";

        public const string ModuleIcon = "SettingsGeometry";

        public const string StartView = "SettingsStartView";

        public const string SettingsView = "SettingsView";

        public const string VesselSettingsView = "VesselSettingsView";

        public const string AddNewFleetView = "AddNewFleetView";
    }
}
