/*
 * Reads office, fleet-cell and vessel performance rankings, plus the time the data was last
 * refreshed, from a technical manager dashboard web API. Its base address and token type come from
 * app settings through the customer-aware base class. Each method is a single cancellable GET that
 * returns the deserialized body; only GetLastRefreshedDate reshapes its result.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
    using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Contracts.Enums.HseqManager;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.IdentityModel.Tokens.Jwt;
using System.Threading;
using System.Security.Cryptography;
using System.Web;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    internal class TechnicalManagerDashboardService : CustomerAwareWebAPIService, ITechnicalManagerDashboardService
    {
        private readonly string _authenticationUrl;
        private readonly string _queryUrl;

        /// <summary>
        /// The base URL and _queryUrl both read the TechnicalManagerDashboardApi setting, while
        /// _authenticationUrl takes the shared authentication server setting.
        /// </summary>
        public TechnicalManagerDashboardService(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["TechnicalManagerDashboardApi"], true, EndPoints.GetAppSetting("TechnicalManagerDashboardApiTokenType"))
        {
            this._authenticationUrl = System.Configuration.ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            this._queryUrl = System.Configuration.ConfigurationManager.AppSettings["TechnicalManagerDashboardApi"];
        }

        /// <summary>
        /// Calls the base parameterless constructor implicitly and leaves both URL fields null.
        /// </summary>
        public TechnicalManagerDashboardService()
        {
        }

        public async Task<List<OfficeMatrixFleet>> GetOfficeSummaryData(CancellationToken token)
        {
            return await Get<List<OfficeMatrixFleet>>(token, "api/v1/OltOfficeRanking");
        }

        public async Task<List<FleetLevelDetails>> GetOltFleetCellPerformanceByOffice(string officeName, CancellationToken token)
        {
            // The office name is URL-encoded because it goes into the query string; fleetCellId
            // below is placed in the path as given.
            string office = HttpUtility.UrlEncode(officeName);
            return await Get<List<FleetLevelDetails>>(token, "/v1/OltFleetCellPerformance?officeName={0}", office);
        }

        public async Task<List<VesselLevelDetails>> GetOltFleetCellVesselPerformanceByFleetCell(string fleetCellId, CancellationToken token)
        {
            return await Get<List<VesselLevelDetails>>(token, "api/v1/OltFleetCellVesselPerformance/{0}", fleetCellId);
        }

        public async Task<DateTime?> GetLastRefreshedDate(CancellationToken token)
        {
            // Only the first entry's LastRefreshed is used; a null or empty list gives null rather
            // than a default date.
            var response =  await Get<List<RefreshInfo>>(token, "api/v1/OltFleetRefreshInfo");
            if (response != null && response.Count > 0)
                return response[0].LastRefreshed;

            return null;
        }
        /// <summary>
        /// Private shape for the refresh endpoint, where only LastRefreshed is mapped.
        /// </summary>
        private class RefreshInfo
        {
            public DateTime LastRefreshed { get; set; }
        }
    }
}
