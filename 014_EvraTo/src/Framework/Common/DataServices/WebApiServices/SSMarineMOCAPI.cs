/*
 * Wraps the management of change endpoints of the marine web API as async methods. Each method
 * builds a relative path and passes it to the inherited Get or PostAsJSon helper together with the
 * cancellation token. Every method catches any exception and returns null, so a failed or
 * cancelled call reads to the caller as an empty result.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class SSMarineMOCAPI : WebApiService, ISSMarineMOCAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get
            {
                return _vMService;
            }
        }
        private readonly string _queryUrl;

        /// <summary>
        /// Passes the SS.MarineAPI app setting, the services and true to WebApiService, and reads
        /// the authentication URL setting. The parameterless constructor below reads no setting.
        /// </summary>
        public SSMarineMOCAPI(ILoggerService loggerService, ISecurityService securityService)
               : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        public SSMarineMOCAPI()
        {
        }

        /// <summary>
        /// MarineLookup is written with its full namespace because this file declares no alias for
        /// it. string.Format has no placeholders here, so the path is a constant.
        /// </summary>
        public async Task<List<EvraTo.Framework.Common.Model.MarineLookup>> GetMOCStatusList(System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/ManagementOfChange/GetMOCStatusList");
                return await Get<List<EvraTo.Framework.Common.Model.MarineLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the V2 route, while the other calls here use V1. The route segment has to match the
        /// one the server exposes.
        /// </summary>
        public async Task<List<ManagementOfChangeDashboardResponse>> GetMOCDashboardDetail(ManagementOfChangeDashboardRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V2/ManagementOfChange/GetMOCDashboardDetail";
                return await PostAsJSon<List<ManagementOfChangeDashboardResponse>, ManagementOfChangeDashboardRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the scenario request and returns the possible scenarios as a list, or null on
        /// failure.
        /// </summary>
        public async Task<List<MOCPossibleScenarioResponse>> GetMOCPossibleScenarios(MOCPossibleScenarioRequest request, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = "api/V1/ManagementOfChange/GetMOCPossibleScenarios";
                return await PostAsJSon<List<MOCPossibleScenarioResponse>, MOCPossibleScenarioRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts vesId into the query as given. For example, vesId V7 gives
        /// api/V1/ManagementOfChange/GetClientDetailsByVesId?vesId=V7, and a null vesId formats as
        /// an empty value.
        /// </summary>
        public async Task<CompanyDetails> GetClientDetailsByVesId(string vesId, System.Threading.CancellationToken token)
        {
            try
            {
                string uri = string.Format("api/V1/ManagementOfChange/GetClientDetailsByVesId?vesId={0}", vesId);
                return await Get<CompanyDetails>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
