/*
 * Declares three vessel navigation targets, each by vessel id. Voyage reporting also takes
 * vesselName.
 */
namespace EvraTo.Framework.Common.Services
{
    public interface IVesselWeatherRoutingViewModel
    {
        void NavigateVesselDashboard(string vesselId);
        void NavigateVesselDetails(string vesselId);
        void NavigateVoyageReporting(string vesselId, string vesselName);
    }
}
