using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns
{
    public class DrillsAndCampaignsNavigation : BaseModuleNavigationService, IDrillsAndCampaignsNavigation
    {
        public DrillsAndCampaignsNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
    }
}
