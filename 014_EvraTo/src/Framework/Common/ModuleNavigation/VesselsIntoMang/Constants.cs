/*
 * Holds the module name, title, icon key and start view name; VesselsIntoMangNavigation passes
 * ModuleName and StartView when navigating.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.VesselsIntoMang
{
    public class Constants
    {
        public const string ModuleName = "VesselsIntoMang";
        public const string ModuleTitle = "Vessels Into Mangement";
        public const string ModuleIcon = "CertificatesGeometry";
        public const string StartView = "VesselsIntoMangStartView";
    }
}
