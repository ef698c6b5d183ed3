/*
 * Routes mobilisation overview navigation through the inherited service, always under the
 * MobilisationOverviewDashboard module. Crew pool details open as a dialog from a context and the
 * raw crew pool id. The scheduled activity and released crew views use NavigateExisting with a
 * payload and no navigation context.
 */
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard
{
    /// <summary>
    /// Has no access modifier, so the class is internal to its assembly.
    /// </summary>
    class MobilisationOverviewNavigation : BaseModuleNavigationService, IMobilisationOverviewNavigation
    {
        public MobilisationOverviewNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
        public void MobilisationOverviewNavigateCrewPoolVesselDetailsDialogView(INavigationContext navigationContext, string crewPoolId)
        {
            NavigationService.NavigateDialog("MobilisationOverviewDashboard", "CrewPoolVesselDetailsDialogView", navigationContext, crewPoolId);
        }
        public void MobilisationOverviewNavigationCrewScheduleActivityView(object parameter)
        {
            NavigationService.NavigateExisting("MobilisationOverviewDashboard", "CrewScheduledActivityView", parameter);
        }
        public void MobilisationOverviewNavigateReleasedCrewView(Lookup selectedMobilisationCell)
        {
            NavigationService.NavigateExisting("MobilisationOverviewDashboard", "CrewReleasedDetailsView", selectedMobilisationCell);
        }

    }
}
