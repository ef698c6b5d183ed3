using System;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Services;
using DrillCampaignStatisticsRequest = EvraTo.Contracts.Custom.DrillCampaign.DrillCampaignStatisticsRequest;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Client for the drill and campaign maintainer endpoints of the marine API. Like the defect
    /// client, every call returns null on any exception, including cancellation.
    /// </summary>
    public class SSDrillCampaignMaintainerAPI : WebApiService, ISSDrillCampaignMaintainerAPI
    {
        /// <summary>
        /// The _ authentication URL.
        /// </summary>
        private readonly string _authenticationUrl;

        #region Private Members

        /// <summary>
        /// The view model service
        /// </summary>
        private readonly IViewModelService _viewModelService;

        /// <summary>
        /// The query url
        /// </summary>
        private readonly string _queryUrl;

        #endregion

        /// <summary>
        /// Gets the view model service.
        /// </summary>
        /// <value>
        /// The view model service.
        /// </value>
        protected IViewModelService VMService => _viewModelService;
        #region "--Constructors--"

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiService" /> class.
        /// </summary>
        /// <param name="loggerService">The logger service.</param>
        public SSDrillCampaignMaintainerAPI(ILoggerService loggerService, ISecurityService securityService) :
            base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // Read here but never used by the shown code; requests go to the base address from the
            // "SS.MarineAPI" setting.
            _authenticationUrl =
                   ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebApiService" /> class.
        /// </summary>
        public SSDrillCampaignMaintainerAPI()
        {
        }

        #endregion

        /// <summary>
        /// Gets the drillAndCompaign    Audit log data.
        /// </summary>
        /// <param name="pageRequest">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// Audit log detail list
        /// </returns>
        public async Task<PagedResponse<List<DrillCampaignMaintainerAuditLogResponse>>> GetDrillCampaignMaintainerAuditLog(PagedRequest pageRequest, CancellationToken token)
        {
            // Null means the call failed or was cancelled, not that the log is empty.
            try
            {
                // The route segment is "DrillCampaignMaintainerAPI", with the "API" suffix as part
                // of the server path.
                string uri = $"api/V1/DrillCampaignMaintainerAPI/GetDrillCampaignMaintainerAuditLog";

                return await PostAsJSon<PagedResponse<List<DrillCampaignMaintainerAuditLogResponse>>, PagedRequest>(uri, pageRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Gets the drillAndCampaign Vessel List.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// List of Vessels along with compliance status of drills and Campaign 
        /// </returns>
        public async Task<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>> GetDrillAndCampaignVesselList(DrillAndCampaignVesselListRequest request, CancellationToken token)
        {
            // Null on failure; a paged wrapper otherwise, even when it holds no vessels.
            try
            {
                string uri = $"api/V1/DrillCampaignMaintainerAPI/GetDrillAndCampaignVesselList";

                return await PostAsJSon<PagedResponse<List<DrillCampaignMaintainerVesselDetails>>, DrillAndCampaignVesselListRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the Drill and Campaign overview detail.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// List of drill and campaign statistics for passed vessel Id
        /// </returns>
        public async Task<List<DrillAndCampaignOverviewDetail>> GetDrillAndCampaignOverViewDetail(DrillCampaignStatisticsRequest request, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                // This route targets version V2, unlike the V1 routes beside it; request and
                // response shapes must match that version.
                string uri = $"api/V2/DrillCampaignMaintainerAPI/GetDrillAndCampaignOverViewDetail";

                return await PostAsJSon<List<DrillAndCampaignOverviewDetail>, DrillCampaignStatisticsRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the Linked Drill Campaign Details.
        /// </summary>
        /// <param name="request">Request</param>        
        /// <param name="token">the cancellation token</param>
        /// <returns>
        /// List of linked Drill Campaign details for the passed vessel Id
        /// </returns>
        public async Task<List<LinkedDrillCampaignResponse>> GetLinkedDrillCampaignDetails(LinkedDrillCampaignRequest request, CancellationToken token)
        {
            // Null on failure, as with the other calls.
            try
            {
                string uri = $"api/V1/DrillCampaignMaintainerAPI/GetLinkedDrillCampaignDetails";

                return await PostAsJSon<List<LinkedDrillCampaignResponse>, LinkedDrillCampaignRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
