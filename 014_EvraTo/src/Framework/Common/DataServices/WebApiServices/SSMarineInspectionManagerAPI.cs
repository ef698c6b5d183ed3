/*
 * Client for the inspection-manager endpoints of the marine web API, using the same WebApiService
 * base and configuration keys as the daughter-craft client. Each method forms a route under
 * api/V1/InspectionManager. The two lookups keyed by a single id,
 * GetMappedRolesAndRanksByInspectionTypeId and GetOutstandingFindingByVesselId, use Get with that
 * id in the query string. Every other method, reads included, posts its request object as JSON
 * through PostAsJSon with a trailing false. The finding calls (save, clear, close, reopen, delete)
 * and their detail lookups are separate requests, and nothing in this class holds a finding
 * between them. Any exception becomes a null result.
 */
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    #region Namespaces
    using System;
    using System.Collections.Generic;
    using Services;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Configuration;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Marine.PMSOrders;
    using EvraTo.Framework.Common.Model.Marine.InspectionManager;
    #endregion
    /// <summary>
    /// Implements ISSMarineInspectionManagerAPI by forwarding each call to a base helper, with no
    /// change to inputs or results.
    /// </summary>
    public class SSMarineInspectionManagerAPI : WebApiService, ISSMarineInspectionManagerAPI
    {
        #region Private members
        /// <summary>
        /// Filled from the WebApiAuthenticationServerUrl app setting by the two-argument
        /// constructor; otherwise it stays null.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Backing field of VMService; readonly, so only a constructor could assign it.
        /// </summary>
        private readonly IViewModelService _vMService;
        private readonly string _queryUrl;
        #endregion

        #region View model service
        /// <summary>
        /// Property to get view model service so that we can get login response when user is not using windows login
        /// </summary>
        /// <returns></returns>
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }
        #endregion

        #region Constructor to retrieve urls from web.config

        /// <summary>
        /// Inspection Manager API
        /// </summary>
        /// <param name="loggerService">Logger to log exceptions occurring</param>
        /// <param name="securityService">Used for authentication</param>
        public SSMarineInspectionManagerAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // A missing WebApiAuthenticationServerUrl key yields null here rather than an
            // exception. The SS.MarineAPI address has already been handed to the base constructor
            // along with the true flag.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        #endregion

        #region Empty constructor
        /// <summary>
        /// Calls the base's parameterless constructor and reads no settings, so no API address
        /// comes from this class for instances built this way.
        /// </summary>
        public SSMarineInspectionManagerAPI()
        {

        }

        #endregion

        /// <summary>
        /// Gets MappedRolesAndRanksByInspectionTypeId
        /// </summary>
        /// <param name="inspectionTypeId"></param>
        /// <param name="token"></param>
        /// <returns>Mapped roles and ranks in a string list</returns>
        public async Task<List<string>> GetMappedRolesAndRanksByInspectionTypeId(string inspectionTypeId, CancellationToken token)
        {
            // Bare catch: any exception from Get, including cancellation via token, is swallowed
            // and the method returns null.
            try
            {
                // Plain concatenation. For example, inspectionTypeId "T3" gives
                // api/V1/InspectionManager/GetMappedRolesAndRanksByInspectionTypeId?inspectionTypeId=T3,
                // and a null id leaves the value empty. The result is a list of strings holding
                // the roles and ranks.
                var uri = "api/V1/InspectionManager/GetMappedRolesAndRanksByInspectionTypeId?inspectionTypeId=" + inspectionTypeId;
                var request = await Get<List<string>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets  Linked Orders 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrders(LinkedModuleDetailRequest request, CancellationToken token)
        {
            try
            {
                // apiRequest only renames request; the method sends it without changing any value.
                // The $ prefix has no placeholders, so the route is a fixed string.
                var uri = $"api/V1/InspectionManager/GetLinkedOrders";
                var apiRequest = request;
                return await PostAsJSon<List<LinkedOrderRequisitionDetail>, LinkedModuleDetailRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///  Gets Linked Inspection Finding Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<LinkedInspectionFindingsResponse>> GetLinkedInspectionFindingDetails(LinkedInspectionFindingsRequest request, CancellationToken token)
        {
            try
            {
                // Linked findings are fetched by POST, so the LinkedInspectionFindingsRequest
                // criteria travel in the body.
                var uri = $"api/V1/InspectionManager/GetLinkedInspectionFindingDetails";
                var apiRequest = request;
                return await PostAsJSon<List<LinkedInspectionFindingsResponse>, LinkedInspectionFindingsRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Outstanding Finding By VesselId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InspOutstandingFindingDetailResponse>> GetOutstandingFindingByVesselId(string vesselId,CancellationToken token)
        {
            try
            {
                // string.Format puts vesselId at {0}. For example, "V9" gives
                // api/V1/InspectionManager/GetOutstandingFindingByVesselId?vesselId=V9, while a
                // null vesselId formats as an empty string, giving vesselId= with no value.
                var uri = string.Format("api/V1/InspectionManager/GetOutstandingFindingByVesselId?vesselId={0}",vesselId);
                var request =await Get<List<InspOutstandingFindingDetailResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets InspectionOverviewCocDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InspectionOverviewCocResponse>> GetInspectionOverviewCocDetail(InspectionOverviewCocRequest request, CancellationToken token)
        {
            try
            {
                // Certificate-of-class detail is another read done by POST; the result is a list,
                // one entry per item the endpoint returns.
                var uri = $"api/V1/InspectionManager/GetInspectionOverviewCocDetail";
                var apiRequest = request;
                return await PostAsJSon<List<InspectionOverviewCocResponse>, InspectionOverviewCocRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save InspectionFinding Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<InspectionFindingDetail>> SaveInspectionFindingDetail(InspectionFindingDetail request, CancellationToken token)
        {
            try
            {
                // The finding detail object itself is the body. The result is
                // UpdateResponse<InspectionFindingDetail>, which wraps a finding detail rather
                // than the bool that the other writes here return.
                var uri = $"api/V1/InspectionManager/SaveInspectionFindingDetail";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<InspectionFindingDetail>, InspectionFindingDetail>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets InspectionFinding Detail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        public async Task<InspectionFindingDetail> GetInspectionFindingDetail(InspectionFindingDetailRequest request, CancellationToken token)
        {
            try
            {
                // A fetch done by POST: the InspectionFindingDetailRequest goes in the body, and a
                // bare InspectionFindingDetail comes back, the same type that
                // SaveInspectionFindingDetail sends.
                var uri = $"api/V1/InspectionManager/GetInspectionFindingDetail";
                var apiRequest = request;
                return await PostAsJSon<InspectionFindingDetail, InspectionFindingDetailRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Finding List For Inspection
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<FindingListForInspectionResponse>> GetFindingListForInspection(FindingListForInspectionRequest request, CancellationToken token)
        {
            try
            {
                // Returns the findings for one inspection as selected by the request body; a
                // failure returns null rather than an empty list.
                var uri = $"api/V1/InspectionManager/GetFindingListForInspection";
                var apiRequest = request;
                return await PostAsJSon<List<FindingListForInspectionResponse>, FindingListForInspectionRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///  Saves ClearInspectionFinding
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ClearInspectionFinding(ClearInspectionFindingRequest request, CancellationToken token)
        {
            try
            {
                // Clearing a finding is a write that returns UpdateResponse<bool>; a null result
                // means an exception was caught, not a false flag.
                var uri = $"api/V1/InspectionManager/ClearInspectionFinding";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<bool>, ClearInspectionFindingRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes inspection finding
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> DeleteInspectionFindingDetail(DeleteInspectionFindingRequest request, CancellationToken token)
        {
            try
            {
                // Deletion also goes through POST with a request object, not through an HTTP
                // DELETE.
                var uri = $"api/V1/InspectionManager/DeleteInspectionFindingDetail";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<bool>, DeleteInspectionFindingRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save InspectionDetentionDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveInspectionDetentionDetail(InspectionDetentionDetail request, CancellationToken token)
        {
            try
            {
                // Posts the detention detail object as the body and returns UpdateResponse<bool>.
                var uri = $"api/V1/InspectionManager/SaveInspectionDetentionDetail";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<bool>, InspectionDetentionDetail>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets InspectionAuditLogs
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InspectionAuditLogResponse>> GetInspectionAuditLogs(InspectionAuditLogRequest request, CancellationToken token)
        {
            try
            {
                // Audit-log retrieval uses POST so that its criteria object can be sent as JSON.
                var uri = $"api/V1/InspectionManager/GetInspectionAuditLogs";
                var apiRequest = request;
                return await PostAsJSon<List<InspectionAuditLogResponse>, InspectionAuditLogRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// SearchInspectionFindings
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<InspectionFindingSearchResponse>> SearchInspectionFindings(InspectionFindingSearchRequest request, CancellationToken token)
        {
            try
            {
                // Search criteria travel in the InspectionFindingSearchRequest body, and the
                // matches come back as an unpaged list.
                var uri = $"api/V1/InspectionManager/SearchInspectionFindings";
                var apiRequest = request;
                return await PostAsJSon<List<InspectionFindingSearchResponse>, InspectionFindingSearchRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save InspectionCloseFinding
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> SaveInspectionCloseFinding(SaveInspectionCloseFindingRequest request, CancellationToken token)
        {
            try
            {
                // Closing a finding has its own request type and route, separate from
                // ClearInspectionFinding, and also returns UpdateResponse<bool>.
                var uri = $"api/V1/InspectionManager/SaveInspectionCloseFinding";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<bool>, SaveInspectionCloseFindingRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get FindingActionReopenDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<FindingActionReopenDetailResponse> GetFindingActionReopenDetail(FindingActionReopenDetailRequest request, CancellationToken token)
        {
            try
            {
                // Returns a single response object rather than a list, with the request body
                // choosing which finding action.
                var uri = $"api/V1/InspectionManager/GetFindingActionReopenDetail";
                var apiRequest = request;
                return await PostAsJSon<FindingActionReopenDetailResponse, FindingActionReopenDetailRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetFindingClosureDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<FindingClosureDetailResponse> GetFindingClosureDetail(FindingClosureDetailRequest request, CancellationToken token)
        {
            try
            {
                // Closure detail is read by POST and returned as one FindingClosureDetailResponse.
                var uri = $"api/V1/InspectionManager/GetFindingClosureDetail";
                var apiRequest = request;
                return await PostAsJSon<FindingClosureDetailResponse, FindingClosureDetailRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Save ReopenInspectionFinding
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<bool>> ReopenInspectionFinding(ReopenInspectionFindingRequest request, CancellationToken token)
        {
            try
            {
                // Reopening a finding is a bool-result write like close and clear.
                var uri = $"api/V1/InspectionManager/ReopenInspectionFinding";
                var apiRequest = request;
                return await PostAsJSon<UpdateResponse<bool>, ReopenInspectionFindingRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get FindingReopenDetail
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<FindingReopenDetailResponse> GetFindingReopenDetail(FindingReopenDetailRequest request, CancellationToken token)
        {
            try
            {
                // Unlike GetFindingActionReopenDetail above, this route and its types cover reopen
                // detail for the finding rather than for a finding action.
                var uri = $"api/V1/InspectionManager/GetFindingReopenDetail";
                var apiRequest = request;
                return await PostAsJSon<FindingReopenDetailResponse, FindingReopenDetailRequest>(uri, apiRequest, token, false);
            }
            catch
            {
                // As everywhere in this class, the caught exception is discarded and the caller
                // sees only null.
                return null;
            }
        }
    }
}
