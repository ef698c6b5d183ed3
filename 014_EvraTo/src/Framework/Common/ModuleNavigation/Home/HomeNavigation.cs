/*
 * Opens Homepage views by fixed view name. Four go through NavigateDialog over the caller's
 * navigation context, with or without a parameter. The vessel overview goes through NavigateNew
 * with only a vessel id. No state is kept beyond the base class's service.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Home
{
    /// <summary>
    /// Opens the Homepage module's screens: memos, the manifest report, favourites and the
    /// additional stats as dialogs over the caller's context, the vessel overview in a new tab.
    /// </summary>
    public class HomeNavigation : BaseModuleNavigationService, IHomeNavigation
    {
        private const string ModuleName = "Homepage";

        public HomeNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void HomeNavigateVesselMemos(INavigationContext navigationContext, object parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselMemosView", navigationContext, parameter);
        }

        /// <summary>
        /// The vessel position is the manifest report dialog's only parameter.
        /// </summary>
        public void PurchasingManifestReport(INavigationContext navigationContext, object vesselPosition)
        {
            NavigationService.NavigateDialog(ModuleName, "ManifestReportView", navigationContext, vesselPosition);
        }

        /// <summary>
        /// Favourites need no parameter, so only the module, view and context are passed.
        /// </summary>
        public void HomeNavigateUserFavourites(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(ModuleName, "UserFavouritesView", navigationContext);
        }

        public void NavigateVesselOverview(string vesselId)
        {
            NavigationService.NavigateNew(ModuleName, "VesselOverviewView", vesselId);
        }

        /// <summary>
        /// The HomeNavigationParameter object goes to the stats dialog as it is.
        /// </summary>
        public void NavigateToVesselAdditionalStatsDialogView(INavigationContext navigationContext, HomeNavigationParameter parameter)
        {
            NavigationService.NavigateDialog(ModuleName, "VesselAdditionalStatsDialogView", navigationContext, parameter);
        }
    }
}
