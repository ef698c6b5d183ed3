/*
 * Client for the daughter-craft endpoints of the marine web API, built on the WebApiService base
 * class. Each method builds a relative route under api/V1/DaughterCraft and hands it to a base
 * helper. Lookups with no body, or with a single id in the query string, go through Get. Calls
 * that carry a request object go through PostAsJSon as a JSON body, whether they read or write.
 * Only the two-argument constructor passes the SS.MarineAPI setting to the base, so that is the
 * address routes are sent against. Methods read no fields of this class and need no call order,
 * and every one turns any exception into a null result.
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
    using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
    using EvraTo.Framework.Common.Model.Marine.HDM;
    using EvraTo.DataServices.Shared;

    #endregion

    /// <summary>
    /// Implements ISSMarineDaughterCraftAPI purely by delegation. No method changes its input or
    /// its result, so what is sent and returned is set by the model types in the signatures and by
    /// the base helpers.
    /// </summary>
    public class SSMarineDaughterCraftAPI : WebApiService, ISSMarineDaughterCraftAPI
    {

        #region Private members
        /// <summary>
        /// Set from the WebApiAuthenticationServerUrl app setting by the two-argument constructor;
        /// the empty constructor leaves it null.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Backing field of the protected VMService property; being readonly, only a constructor
        /// could give it a value.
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
        /// Daughter Craft API
        /// </summary>
        /// <param name="loggerService">Logger to log exceptions occurring</param>
        /// <param name="securityService">Used for authentication</param>
        public SSMarineDaughterCraftAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.MarineAPI"], true)
        {
            // ConfigurationManager.AppSettings yields null for a missing key, so an absent
            // WebApiAuthenticationServerUrl entry leaves this field null rather than throwing. By
            // the time this body runs, the SS.MarineAPI address and the true flag have already
            // gone to the base constructor.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }
        #endregion
        #region Empty constructor
        /// <summary>
        /// Runs the base's parameterless constructor and reads no configuration, so neither the
        /// SS.MarineAPI address nor the authentication URL is supplied. Requests made through an
        /// instance built this way rely on whatever the base sets by default.
        /// </summary>
        public SSMarineDaughterCraftAPI()
        {

        }
        #endregion

        /// <summary>
        /// Gets is Service Running
        /// </summary>
        /// <returns></returns>
        public async Task<string> IsAPIRunning()
        {
            // Every method in this class wraps its call like this. Any exception from the base
            // helper, including cancellation through the token, reaches the caller as null instead
            // of an exception.
            try
            {
                // This Get overload takes no CancellationToken, so the caller cannot cancel the
                // check. The route begins with a slash while the other GET routes here do not, and
                // the base's joining of route and address decides the final URL.
                return await Get<string>("/api/V1/DaughterCraft/IsAPIRunning/");
            }
            catch (Exception ex)
            {
                // The exception is dropped: ex is neither logged nor rethrown, so a caller can
                // only treat null as the check having failed.
                return null;
            }
        }

        /// <summary>
        /// Gets Unassigned Vessels List
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<UnassignedVesselsResponse>> GetUnassignedVesselsList(CancellationToken token)
        {
            // A bare catch behaves here like catch (Exception) in the POST methods, so GET and
            // POST calls fail the same way, with null.
            try
            {
                // No query string: the whole list comes back from one GET, and the token goes to
                // Get ahead of the route.
                var uri = "api/V1/DaughterCraft/GetUnassignedVesselsList";
                var request = await Get<List<UnassignedVesselsResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Maps Unassigned Craft
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> MapUnassignedCraft(List<MapUnassignedCraftRequest> request, CancellationToken token)
        {
            try
            {
                // The list is sent as one JSON body in a single POST, so all mappings travel in
                // one request. A null or empty list is not checked here and reaches PostAsJSon as
                // is.
                var uri = "/api/V1/DaughterCraft/MapUnassignedCraft";
                // The trailing false is passed through to PostAsJSon, where its meaning is set;
                // every POST in this class passes the same value.
                return await PostAsJSon<UpdateResponse<bool>, List<MapUnassignedCraftRequest>>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Daughter Craft Details
        /// </summary>
        /// <param name="craftId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DaughterCraftDetailsResponse> GetDaughterCraftDetails(string craftId, CancellationToken token)
        {
            try
            {
                // The $ prefix has no placeholders, so this is ordinary concatenation. For
                // example, craftId "C7" gives
                // api/V1/DaughterCraft/GetDaughterCraftDetails?craftId=C7, while a null craftId
                // gives craftId= with no value. The id is appended as passed, with no escaping in
                // this method.
                var uri = $"api/V1/DaughterCraft/GetDaughterCraftDetails?craftId=" + craftId;
                var request = await Get<DaughterCraftDetailsResponse>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets All Daughter Craft List
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftDetailsResponse>> GetAllDaughterCraftList(CancellationToken token)
        {
            try
            {
                // Returns every craft using the same element type as the single-craft lookup
                // above, so each entry has the shape that GetDaughterCraftDetails returns.
                var uri = $"api/V1/DaughterCraft/GetAllDaughterCraftList";
                var request = await Get<List<DaughterCraftDetailsResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetDaughterCraftMovementDetails
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<DaughterCraftMovementDetailsResponse>>> GetDaughterCraftMovementDetails(DaughterCraftMovementRequest request, CancellationToken token)
        {
            try
            {
                // Movement history is paged: filter and paging values travel in the request body,
                // and the list comes back wrapped in a PagedResponse.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftMovementDetails";
                return await PostAsJSon<PagedResponse<List<DaughterCraftMovementDetailsResponse>>, DaughterCraftMovementRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Updates Movement Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<UpdateResponse<string>> UpdateMovementDetails(MovementDetailsRequest request, CancellationToken token)
        {
            try
            {
                var uri = $"/api/V1/DaughterCraft/UpdateMovementDetails";
                // Unlike MapUnassignedCraft, which returns UpdateResponse<bool>, this write
                // returns UpdateResponse<string>.
                return await PostAsJSon<UpdateResponse<string>, MovementDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// GetVessel Lookup for craft
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<PagedResponse<List<VesselLookupForCraftResponse>>> GetVesselLookupForCraft(VesselLookupForCraftRequest request, CancellationToken token)
        {
            try
            {
                // The vessel lookup is also paged and sent by POST, so its search criteria are in
                // the body rather than in the query string.
                var uri = $"/api/V1/DaughterCraft/GetVesselLookupForCraft";
                return await PostAsJSon<PagedResponse<List<VesselLookupForCraftResponse>>, VesselLookupForCraftRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetDaughterCraft Tree For Vessel
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<DaughterCraftTreeResponse> GetDaughterCraftTreeForVessel(CancellationToken token)
        {
            try
            {
                // Takes only the token: unlike the vessel-scoped GETs below, it adds no vesselId
                // to the route.
                var uri = $"api/V1/DaughterCraft/GetDaughterCraftTreeForVessel";
                var request = await Get<DaughterCraftTreeResponse>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetVessel Header Craft Details
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<VesselHeaderCraftDetailsResponse> GetVesselHeaderCraftDetails(string vesselId, CancellationToken token)
        {
            try
            {
                // Built the same way as the craft lookup. For example, vesselId "V1" gives
                // api/V1/DaughterCraft/GetVesselHeaderCraftDetails?vesselId=V1, and a null id
                // gives an empty value.
                var uri = $"api/V1/DaughterCraft/GetVesselHeaderCraftDetails?vesselId=" + vesselId;
                var request = await Get<VesselHeaderCraftDetailsResponse>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// GetDaughter Craft Summary Details
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftSummaryResponse>> GetDaughterCraftSummaryDetails(CancellationToken token)
        {
            try
            {
                // No parameter beyond the token, so the list returned depends only on the route.
                var uri = $"api/V1/DaughterCraft/GetDaughterCraftSummaryDetails";
                var request = await Get<List<DaughterCraftSummaryResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Daughter Craft Workbasket Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftWorkBasketDetailsResponse>> GetDaughterCraftWorkBasketDetails(DaughterCraftWorkBasketDetailsRequest request, CancellationToken token)
        {
            try
            {
                // This is a read-only query, yet it uses POST because its criteria object goes as
                // a JSON body. Unlike the movement and vessel lookups, the result is a plain list
                // rather than a PagedResponse.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftWorkBasketDetails";
                return await PostAsJSon<List<DaughterCraftWorkBasketDetailsResponse>, DaughterCraftWorkBasketDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Daughter Craft Inspection Findings Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftInspectionFindingDetailsResponse>> GetDaughterCraftInspectionFindingDetails(DaughterCraftInspectionFindingDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Same POST-for-read pattern as the work-basket query, with its own request and
                // response types for inspection findings.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftInspectionFindingDetails";
                return await PostAsJSon<List<DaughterCraftInspectionFindingDetailsResponse>, DaughterCraftInspectionFindingDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// GetVessel DashboardDaughter Craft Details
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<VesselDashboardDaughterCraftDetailsResponse>> GetVesselDashboardDaughterCraftDetails(string vesselId, CancellationToken token)
        {
            try
            {
                // One vessel id goes into the query string exactly as in
                // GetVesselHeaderCraftDetails, but here the result is a list rather than a single
                // object.
                var uri = $"api/V1/DaughterCraft/GetVesselDashboardDaughterCraftDetails?vesselId=" + vesselId;
                var request = await Get<List<VesselDashboardDaughterCraftDetailsResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Vessel Overview Craft List
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<VesselOverviewCraftResponse>> GetVesselOverviewCraftList(string vesselId, CancellationToken token)
        {
            try
            {
                // Another single-id GET; the vesselId is appended as passed and the endpoint
                // returns a list of overview rows.
                var uri = $"api/V1/DaughterCraft/GetVesselOverviewCraftList?vesselId=" + vesselId;
                var request = await Get<List<VesselOverviewCraftResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Daughter Vessels By MotherId
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<CraftHeaderDetailsResponse>> GetDaughterVesselsByMotherId(string vesselId, CancellationToken token)
        {
            try
            {
                // The mother vessel is named by the vesselId query parameter, and each element of
                // the result is a CraftHeaderDetailsResponse.
                var uri = $"api/V1/DaughterCraft/GetDaughterVesselsByMotherId?vesselId=" + vesselId;
                var request = await Get<List<CraftHeaderDetailsResponse>>(token, uri);
                return request;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Daughter Craft Certificates Dashboard Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftCertificatesDashboardDetailsResponse>> GetDaughterCraftCertificatesDashboardDetails(DaughterCraftCertificatesDashboardDetailsRequest request, CancellationToken token)
        {
            try
            {
                // The dashboard criteria go in the POST body, and the result is an unpaged list.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftCertificatesDashboardDetails";
                return await PostAsJSon<List<DaughterCraftCertificatesDashboardDetailsResponse>, DaughterCraftCertificatesDashboardDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Get Daughter Craft Defect Dashboard Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<DaughterCraftDefectDashboardDetailsResponse>> GetDaughterCraftDefectDashboardDetails(DaughterCraftDefectDashboardDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Same shape as the certificates dashboard call, but for defects, each with its
                // own request and response types.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftDefectDashboardDetails";
                return await PostAsJSon<List<DaughterCraftDefectDashboardDetailsResponse>, DaughterCraftDefectDashboardDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Daughter Craft Hazocc Overview Reports Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Model.Marine.HazOcc.DaughterCraftHazoccReportDetailsResponse>> GetDaughterCraftHazoccOverviewReportsDetails(Model.Marine.HazOcc.DaughterCraftHazoccReportDetailsRequest request, CancellationToken token)
        {
            try
            {
                // Both the request and response types here are named by their full
                // Model.Marine.HazOcc path, since that namespace is not imported at the top of the
                // file.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftHazoccOverviewReportsDetails";
                return await PostAsJSon<List<Model.Marine.HazOcc.DaughterCraftHazoccReportDetailsResponse>, Model.Marine.HazOcc.DaughterCraftHazoccReportDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets Daughter Craft Hazocc Overview Action Details
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public async Task<List<Model.Marine.HazOcc.DaughterCraftHazoccActionsDetailsResponse>> GetDaughterCraftHazoccOverviewActionDetails(EvraTo.Framework.Common.Model.Marine.DaughterCraft.DaughterCraftHazoccActionsDetailsRequest request, CancellationToken token)
        {
            try
            {
                // The request type here comes from the DaughterCraft namespace, while the response
                // type comes from Model.Marine.HazOcc, unlike the report-details call above, where
                // both come from HazOcc.
                var uri = $"/api/V1/DaughterCraft/GetDaughterCraftHazoccOverviewActionDetails";
                return await PostAsJSon<List<Model.Marine.HazOcc.DaughterCraftHazoccActionsDetailsResponse>, EvraTo.Framework.Common.Model.Marine.DaughterCraft.DaughterCraftHazoccActionsDetailsRequest>(uri, request, token, false);
            }
            catch (Exception ex)
            {
                // As in every method of this class, ex is never read; a failed call is visible
                // only as a null list.
                return null;
            }
        }

    }
}
