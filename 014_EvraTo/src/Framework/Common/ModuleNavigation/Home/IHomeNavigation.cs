/*
 * Declares five navigation operations; all but NavigateVesselOverview, which takes only a string
 * id, also receive an INavigationContext.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.Home
{
    public interface IHomeNavigation
    {        
        void HomeNavigateVesselMemos(INavigationContext navigationContext, object parameter);
        /// <summary>
        /// Takes an untyped object, so the type of its argument is not checked at compile time.
        /// </summary>
        void PurchasingManifestReport(INavigationContext navigationContext, object vesselPosition); 
        void HomeNavigateUserFavourites(INavigationContext navigationContext);

        void NavigateVesselOverview(string vesselId);

        void NavigateToVesselAdditionalStatsDialogView(INavigationContext navigationContext, HomeNavigationParameter parameter);
    }
}
