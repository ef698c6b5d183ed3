/*
 * Fills the view model with fixed sample data instead of loaded data. It sets three health-colour
 * summary rows and two fleet rows, then switches the display to the fleet list.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.SentinelDashboard.ViewModel.Office
{
    public partial class SentinelOfficeViewModel : BaseViewModel
    {
        /// <summary>
        /// Sample fleets and summary shown in the designer only.
        /// </summary>
        private void GetSentinelDashboardDesignData()
        {
            // Summary rows count vessels per health colour: 2 red, 1 amber and 3 green, six
            // vessels in all.
            HeaderSummaryDetail = new SpecialisedObservableCollection<SentinelDashboardSummaryDataViewModel>(NavigationContext)
            {
                new SentinelDashboardSummaryDataViewModel() { HealthColor = "Red", TotalVessels = 2 },
                new SentinelDashboardSummaryDataViewModel() { HealthColor = "Amber", TotalVessels = 1 },
                new SentinelDashboardSummaryDataViewModel() { HealthColor = "Green", TotalVessels = 3 },
            };
            // Fleet A flags red and green vessels and spans 2.3 to 4.1. Fleet B flags amber and
            // green and spans 3.2 to 4.4.
            _allFleetDetails = new List<SentinelDashboardFleetHealthDataViewModel>()
            {
                new SentinelDashboardFleetHealthDataViewModel() { FleetId = "DEMO001", FleetName = "Fleet A", LowestValue = 2.3M, HighestValue = 4.1M, HasVesselsWithRed = true, HasVesselsWithGreen = true },
                new SentinelDashboardFleetHealthDataViewModel() { FleetId = "DEMO002", FleetName = "Fleet B", LowestValue = 3.2M, HighestValue = 4.4M, HasVesselsWithAmber = true, HasVesselsWithGreen = true },
            };
            // The bound collection is built from the same fleet rows held in _allFleetDetails.
            FleetHealthDetail = new SpecialisedObservableCollection<SentinelDashboardFleetHealthDataViewModel>(NavigationContext, _allFleetDetails);
            // The two flags are set together so the fleet list shows and the vessel list is
            // hidden.
            ShowFleetsView = true;
            ShowVesselsView = false;
        }
    }
}
