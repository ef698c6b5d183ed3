namespace EvraTo.Framework.Common.ModuleNavigation.HazOcs
{
    /// <summary>
    /// View names of the HazOcs module; they must match the names its views are registered under.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Landing page the menu opens, the same view the technical manager dashboards open as
        /// HazOccLandingPageView.
        /// </summary>
        public const string HazOccLandingPageView = "HazOccLandingAnalysisPageView";
    }
}
