/*
 * Names the Configuration module, its icon resource, its start view and the company lookup dialog.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Configuration
{
    public static class Constants
    {
        public const string ModuleName = "Configuration";
        public const string ModuleIcon = "ConfigurationGeometry";
        public const string MainView = "ConfigurationStartView";
        /// <summary>
        /// Unlike the other three members, this is a static field rather than a const.
        /// </summary>
        public static string CompanyLookup = "CompanyLookupDialog";
    }
}
