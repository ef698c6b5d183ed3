/*
 * Fetches vessel fleet details from the service at the FleetAPI app setting through the PostAsJSon
 * inherited from NodeJsAPIServiceOMNIAndVesselJWT. Any exception from the call is swallowed and
 * turned into null, so callers must treat a null result as a possible failure.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class FleetAPI : NodeJsAPIServiceOMNIAndVesselJWT, IFleetAPI
    {
        public FleetAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["FleetAPI"], true) { }
        public FleetAPI() { }

        public async Task<List<VesFleetDetailResponseV2>> GetVesFleetDetails(VesFleetDetailRequestV2 request, CancellationToken token)
        {
            try
            {
                var uri = "v2/getVesFleetDetails";
                // This call passes two false arguments to the helper, one more than the other
                // services in this namespace pass.
                var response = await PostAsJSon<List<VesFleetDetailResponseV2>, VesFleetDetailRequestV2>(uri, request, token,false, false);
                return response;
              
            }
            catch (Exception)
            {
                // The caught exception is discarded, so the reason for the failure does not reach
                // the caller.
                return null;
            }
        }
    }
}
