namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    /// <summary>
    /// View names of the environmental management module; they must match the names its views are
    /// registered under.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Landing page the menu opens, the same view the technical manager dashboards open as
        /// EnvironmentalManagementLandingPageView.
        /// </summary>
        public const string LandingPageView = "EnvironmentalManagementLandingPageView";
    }
}
