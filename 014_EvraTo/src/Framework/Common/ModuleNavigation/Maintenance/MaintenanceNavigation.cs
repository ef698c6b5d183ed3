namespace EvraTo.Framework.Common.ModuleNavigation.Maintenance
{
    /// <summary>
    /// This is for Maintenance module in EvraTo app
    ///</summary>
    public class MaintenanceNavigation : BaseModuleNavigationService, IMaintenanceNavigation
    {
        /// <summary>
        /// Takes the shared navigation service, which the base class exposes.
        /// </summary>
        public MaintenanceNavigation(EvraTo.Framework.Common.Services.INavigationService navigationService)
            : base(navigationService) { }

        /// <summary>
        /// This is for prompting Certificate Maintainer view
        ///</summary>
        public void NavigateCertificateMaintainer()
        {
            // NavigateNew is used here, unlike NavigateExisting in the change module.
            this.NavigationService.NavigateNew(
                      "Maintenance",
                      "CertificateMaintainerView");
        }
    }
}
