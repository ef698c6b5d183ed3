/*
 * Opens each AutoLog screen in a new tab, passing the vessel id as the screen's only parameter.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.AutoLog
{
    /// <summary>
    /// Each screen opens in a new tab and gets the vessel id as its parameter.
    /// </summary>
    public class AutoLogNavigation : BaseModuleNavigationService, IAutoLogNavigation
    {
        /// <summary>
        /// Passes the service to the base class, which exposes it as NavigationService.
        /// </summary>
        public AutoLogNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        /// <summary>
        /// Constants resolves to AutoLog.Constants in this namespace, and each method pairs one
        /// view name with NavigateNew.
        /// </summary>
        public void AutoLogVesselSimulation(string vesselId)
        {
            NavigationService.NavigateNew(Constants.ModuleName, Constants.VesselSimulationView, vesselId);
        }

        public void AutoLogAISPlotNavigation(string vesselId)
        {
            NavigationService.NavigateNew(Constants.ModuleName, Constants.VesselAISTabView, vesselId);
        }

        public void AISSeaRoutesComparisonNavigation(string vesselId)
        {
            NavigationService.NavigateNew(Constants.ModuleName, Constants.AISSeaRoutesView, vesselId);
        }
    }
}
