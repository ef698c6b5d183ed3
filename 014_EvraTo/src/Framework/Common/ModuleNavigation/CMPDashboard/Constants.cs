namespace EvraTo.Framework.Common.ModuleNavigation.CMPDashboard
{
    /// <summary>
    /// Module name and start view of the CMP dashboard; they must match the names the module and
    /// its view are registered under.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "CMPDashboard";
        public const string CMPDashboardStartView = "CMPDashboardStartView";
    }
}
