/*
 * Fetches and refreshes the vessel's OMNI token from the service named by the
 * VesselOmniWebTokenEndpoint app setting. Both methods target the same
 * v1/Omni/GetOmniTokenForVessel path, the first as a GET through GetWithQueryParameters and the
 * second as a JSON POST carrying the refresh request. Any exception becomes null.
 */
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class VesselTokenAPI : NodeJsAPIServiceOMNIAndVesselJWT, IVesselTokenAPI
    {
        public VesselTokenAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["VesselOmniWebTokenEndpoint"], true)
        {
        }
        public VesselTokenAPI() : base()
        {
        }

        public async Task<OmniVesselUserResponse> GetOmniTokenForVessel(CancellationToken token)
        {
            try
            {
                // The trailing true is passed to the helper as given. Null means either no token
                // or a failed call.
                return await GetWithQueryParameters<OmniVesselUserResponse>(token, "v1/Omni/GetOmniTokenForVessel", true);
            }
            catch
            {
                return null;
            }
        }

        public async Task<OmniRefreshResponse> RefreshOmniTokenForVessel(OmniRefreshRequest request, CancellationToken token)
        {
            try
            {
                // The refresh posts to the same path as the plain fetch, not to a separate refresh
                // route.
                return await this.PostAsJSon<OmniRefreshResponse, OmniRefreshRequest>("v1/Omni/GetOmniTokenForVessel",request, token);
            }
            catch
            {
                // The bare catch turns every failure into null, so callers must check for null
                // before reading the response.
                return null;
            }
        }

    }
}
