/*
 * Holds the content, module-access flag and vessel id and name passed along when navigating home.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Home
{
    public class HomeNavigationParameter
    {
        public object Content;
        public bool IsModuleAccess;
        public string vesselId;
        public string vesselName;
    }
}
