/*
 * Module name, icon and start view for the technical director dashboard. The icon value is the
 * same one the superintendent dashboard uses.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.TechnicalDirector
{
    public static class Constants
    {
        public const string ModuleName = "TechnicalDirectorDashboard";
        public const string ModuleIcon = "VesselGeometry";
        public const string StartView = "TechnicalDirectorDashboardStartView";
    }
}
