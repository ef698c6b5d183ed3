/*
 * Opens mobilisation overview views. Only the crew-pool dialog gets an INavigationContext and a
 * string id; the schedule view takes an untyped object, and the released-crew view takes the
 * selected cell as a Lookup.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.MobilisationOverviewDashboard
{
    public interface IMobilisationOverviewNavigation
    {
        void MobilisationOverviewNavigateCrewPoolVesselDetailsDialogView(INavigationContext navigationContext, string crewPoolId);
        void MobilisationOverviewNavigationCrewScheduleActivityView(object parameter);
        void MobilisationOverviewNavigateReleasedCrewView(Lookup selectedMobilisationCell);
    }
}
