/*
 * Holds the PositionList module name, icon geometry key and start view name as const strings.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PositionList
{
    public static class Constants
    {

        public const string ModuleName = "PositionList";
		public const string ModuleIcon = "LocationGeometry";
        public const string StartView = "PositionListStartView";


    }
}
