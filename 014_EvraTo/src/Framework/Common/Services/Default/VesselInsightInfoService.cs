/*
 * Resolves the data service through the service locator on every call and asks its vessel routing
 * service for the vessel's current location, giving null when no routing service is set.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// Reads a vessel's insight information from the vessel routing service's current location
    /// call.
    /// </summary>
    public class VesselInsightInfoService : IVesselInsightInfoService
    {
        public async Task<VesselInsightInfo> GetVesselInsightInfoAsync(string imo, CancellationToken token)
        {
            token.ThrowIfCancellationRequested();
            var routingService = ServiceLocator.Current.GetInstance<IDataService>().RoutingForVesselService;
            VesselInsightInfo info = routingService != null ? await routingService.GetCurrentLocation(imo) : null;
            // The token is checked again after the await, so a call cancelled during the lookup
            // throws instead of returning its result.
            token.ThrowIfCancellationRequested();
            return info;
        }
    }
}
