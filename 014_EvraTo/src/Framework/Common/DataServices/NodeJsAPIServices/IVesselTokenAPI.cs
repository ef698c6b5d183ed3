/*
 * Declares fetching and refreshing a vessel access token. Both cancellation tokens have default
 * values, so callers may leave them out.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public interface IVesselTokenAPI
    {
        public Task<OmniVesselUserResponse> GetOmniTokenForVessel(CancellationToken token = default);
        public Task<OmniRefreshResponse> RefreshOmniTokenForVessel(OmniRefreshRequest request, CancellationToken token = default);
    }
}
