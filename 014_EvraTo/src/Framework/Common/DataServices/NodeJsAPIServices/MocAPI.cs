/*
 * Posts dashboard requests to the MOC web API, whose base address comes from the "MocAPI" app
 * setting, and returns the counts or details it reports. Each call sends its request as JSON
 * through the inherited PostAsJSon. Any exception, including cancellation through the token, is
 * turned into a null result instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.MOC;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class MocAPI : EvraTo.Framework.Common.DataServices.WebApiServices.WebApiService, IMocAPI
    {
        public MocAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["MocAPI"], true) { }
        public MocAPI() { }
        public async Task<List<DashboardMocCountStatisticResponse>> GetVesselMocCount(EvraTo.Framework.Common.Model.VesselDetails.VesselDetailForSelectedMenuTypeReq request, System.Threading.CancellationToken token)
        {
            try
            {
                // Relative to the configured base address; the request carries the selected vessel
                // details.
                string uri = "v1/getDashboardMocCountStatistic";
                return await this.PostAsJSon<List<DashboardMocCountStatisticResponse>, EvraTo.Framework.Common.Model.VesselDetails.VesselDetailForSelectedMenuTypeReq>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<DashboardMocDetailStatisticResponse>> GetVesselMocDetails(DashboardMocDetailsStatisticRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                // Same pattern as the count call, but with a request shaped for per-item detail
                // statistics.
                string uri = "v1/getDashboardMocDetailsStatistic";
                return await this.PostAsJSon<List<DashboardMocDetailStatisticResponse>, DashboardMocDetailsStatisticRequest>(uri, request, token, false);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
