using RiskManagerConstants = EvraTo.Framework.Common.ModuleNavigation.RiskManager.Constants;
using SettingsConstants = EvraTo.Framework.Common.ModuleNavigation.Settings.Constants;
using WorkAndRestConstants = EvraTo.Framework.Common.ModuleNavigation.WorkAndRest.Constants;

namespace EvraTo.Framework.Common.ModuleNavigation
{
    /// <summary>
    /// Module names that navigation passes as the page of a view; each is the name its module
    /// registers its views under, taken from that module's Constants.
    /// </summary>
    public static class PageNames
    {
        public static class PageName
        {
            public const string RiskManager = RiskManagerConstants.ModuleName;
            public const string Settings = SettingsConstants.ModuleName;
            public const string WorkAndRest = WorkAndRestConstants.ModuleName;
        }
    }
}
