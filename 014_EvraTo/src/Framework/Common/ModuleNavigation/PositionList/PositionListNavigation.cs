/*
 * Switches the "PositionList" module to its start view in place, passing the vessel id and name
 * wrapped in a PositionListParameter.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.PositionList { 
    public class PositionListNavigation : BaseModuleNavigationService, IPositionListNavigation { 
        public PositionListNavigation(INavigationService navigationService) : base(navigationService) { }

        public void NavigateVesselPosition(string vesselId, string vesselName) { 
            NavigationService.NavigateExisting("PositionList", Constants.StartView, new PositionListParameter(vesselId, vesselName));
        }
    }
}
