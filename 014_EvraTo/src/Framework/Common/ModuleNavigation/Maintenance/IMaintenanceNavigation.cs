/*
 * Holds the Maintenance module's name, icon key and view-name strings, and declares its one
 * navigation operation.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Maintenance
{
    public static class Constants
    {
        public const string ModuleName = "Maintenance";
        public const string ModuleIcon = "MaintenanceGeometry";

        //View
        public const string StartView = "MaintenanceStartView";
        public const string NavItemView = "MaintenancetStartItemView";

        public const string CertificateMaintainerView = "CertificateMaintainerView";
    }

    public interface IMaintenanceNavigation
    {
        /// <summary>
        /// This takes no arguments, so no context or parameter is passed.
        /// </summary>
        void NavigateCertificateMaintainer();
    }
}
