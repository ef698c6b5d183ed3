/*
 * Derives a noon report's speed from distance and steaming time, and passes updated report details
 * on to GetShipsureDetails.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class ExternalIntegrationResponseWrapper : EvraTo.Framework.Common.Module.ViewModelBase.ExternalIntegrationResponseViewModel
    {
        private void UpdateSpeed(NoonReportNavigation noonReportNvaigation)
        {
            // Speed is DisToGr divided by SteamD, only when both are present and positive (240
            // over 20 gives 12). Otherwise Speed is set to null, so a zero SteamD never divides
            // and an old speed is not kept.
            if (noonReportNvaigation?.SteamD != null && noonReportNvaigation.SteamD > 0 && noonReportNvaigation.DisToGr != null && noonReportNvaigation.DisToGr > 0)
                noonReportNvaigation.Speed = noonReportNvaigation.DisToGr / noonReportNvaigation.SteamD;
            else if (noonReportNvaigation != null)
                noonReportNvaigation.Speed = null;
        }

        public void SetUpdatedEventData(NoonReportDetails seaPassageReportDetails)
        {
            GetShipsureDetails(seaPassageReportDetails);
        }
    }
}
