/*
 * Wraps the remote Sentinel web API for dashboard and vessel data. Each method builds a relative
 * route under api/V1/SentinelAPI and awaits either the base Get, for the two parameter-less or
 * query-string reads, or PostAsJSon, which sends the request object as the JSON body and returns
 * the typed reply. The base address comes from the "SS.SentinelAPI" app setting passed to the base
 * class by the main constructor. Calls share no mutable state beyond fields set at construction,
 * so they can be issued in any order. Every method catches all exceptions and hands back null, or
 * 0 for the single count call, so callers must check for that value.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Model.Sentinel;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;



namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Implements ISSSentinelAPI; all HTTP mechanics such as the base address, serialisation and
    /// security come from WebApiService.
    /// </summary>
    public class SSSentinelAPI : WebApiService, ISSSentinelAPI
    {
        /// <summary>
        /// Filled from the "WebApiAuthenticationServerUrl" setting by the main constructor; stays
        /// null when the parameterless constructor is used.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Surfaced to derived classes only through the read-only VMService property below.
        /// </summary>
        private readonly EvraTo.Framework.Common.Services.IViewModelService _vMService;
        protected EvraTo.Framework.Common.Services.IViewModelService VMService { get { return _vMService; } }

        /// <summary>
        /// ConfigurationManager.AppSettings yields null for a missing key, so an absent
        /// "SS.SentinelAPI" entry reaches the base constructor as a null base address rather than
        /// failing here.
        /// </summary>
        public SSSentinelAPI(EvraTo.Framework.Common.Services.ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.SentinelAPI"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }


        /// <summary>
        /// Reads no settings, so both fields keep their default null and the base class is built
        /// with its own parameterless constructor.
        /// </summary>
        public SSSentinelAPI()
        {
        }

        /// <summary>
        /// Returns whatever string the service reports, or null when the call throws.
        /// </summary>
        public async Task<string> IsAPIRunning()
        {
            try
            {

                // This overload receives no cancellation token, and the route starts with a slash,
                // unlike the other routes in this class.
                return await this.Get<string>("/api/V1/SentinelAPI/IsAPIRunning/");
            }
            catch (Exception ex)
            {
                // Any exception from the base call ends here, including one caused by cancellation
                // if the base throws on it, and is turned into null.
                return null;
            }
        }

        /// <summary>
        /// Posts the dashboard filter and returns the office-level view.
        /// </summary>
        public async Task<SentinelDashboardOfficeViewDetailRespose> GetSentinelDashboardOfficeView(SentinelDashboardDetailRequest request, CancellationToken token)
        {
            try
            {
                // The string is interpolated but has no placeholders, so it is a fixed route.
                string uri = $"api/V1/SentinelAPI/GetSentinelDashboardOfficeView";
                return await this.PostAsJSon<SentinelDashboardOfficeViewDetailRespose, SentinelDashboardDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }




        /// <summary>
        /// Only read besides IsAPIRunning, passing the id on the query string instead of in a body.
        /// </summary>
        public async Task<VesselSentinelValue> GetVesselSentinelValueById(string vesselId, CancellationToken token)
        {
            try
            {
                // The id is appended as is; for vesselId "V42" the route becomes
                // "api/V1/SentinelAPI/GetVesselSentinelValueById?vesselId=V42", and a null id
                // yields an empty value because string concatenation treats null as empty.
                string uri = "api/V1/SentinelAPI/GetVesselSentinelValueById?vesselId=" + vesselId;

                // This Get overload takes the token before the route, the reverse of the order
                // used in IsAPIRunning's call shape.
                return await this.Get<VesselSentinelValue>(token, uri);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Same request type as GetSentinelDashboardOfficeView but a different route and response
        /// shape.
        /// </summary>
        public async Task<SentinelDashboardDetailResponse> GetSentinelDashboardDetail(SentinelDashboardDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelDashboardDetail";
                return await this.PostAsJSon<SentinelDashboardDetailResponse, SentinelDashboardDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }





        /// <summary>
        /// Returns the time series of sentinel values for one vessel history graph.
        /// </summary>
        public async Task<List<VesselSentinelValue>> GetSentinelVesselHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelVesselHistoryGraphDetail";
                return await this.PostAsJSon<List<VesselSentinelValue>, SentinelVesselHistoryGraphDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }




        /// <summary>
        /// The request type used here is also sent by the two factor-detail methods below; only the
        /// route and response type differ.
        /// </summary>
        public async Task<List<SentinelVesselModelChildValueDetailResponse>> GetSentinelVesselModelChildValueDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelVesselModelChildValueDetail";
                return await this.PostAsJSon<List<SentinelVesselModelChildValueDetailResponse>, SentinelVesselModelChildValueDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }




        /// <summary>
        /// Reuses SentinelVesselModelChildValueDetailRequest as its body, so the server tells the
        /// two calls apart by route alone.
        /// </summary>
        public async Task<List<SentinelVesselModelFactorDetailResponse>> GetSentinelVesselModelFactorDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelVesselModelFactorDetail";
                return await this.PostAsJSon<List<SentinelVesselModelFactorDetailResponse>, SentinelVesselModelChildValueDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Third call sharing the child-value request type, returning expert-type factor rows.
        /// </summary>
        public async Task<List<SentinelVesselModelExpertTypeFactorDetailResponse>> GetSentinelVesselModelExpertTypeFactorDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelVesselModelExpertTypeFactorDetail";
                return await this.PostAsJSon<List<SentinelVesselModelExpertTypeFactorDetailResponse>, SentinelVesselModelChildValueDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// Posts a range filter and gets back the vessels that fall in that range of the office
        /// view.
        /// </summary>
        public async Task<List<SentinelDashboardVesselDetail>> GetSentinelDashboardOfficeViewRangeWiseVessel(SentinelDashboardOfficeViewRangeWiseVesselRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelDashboardOfficeViewRangeWiseVessel";
                return await this.PostAsJSon<List<SentinelDashboardVesselDetail>, SentinelDashboardOfficeViewRangeWiseVesselRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Fetches the model dimensions matching the request.
        /// </summary>
        public async Task<List<SentinelModelDimensionResponse>> GetSentinelModelDimension(SentinelModelDimensionRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelModelDimension";
                return await this.PostAsJSon<List<SentinelModelDimensionResponse>, SentinelModelDimensionRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Sends a dimension-vessel request to the office vessel category route.
        /// </summary>
        public async Task<List<SentinelModelDimensionVesselValueResponse>> GetOfficeVesselCategoryDetail(SentinelModelDimensionVesselValueRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetOfficeVesselCategoryDetail";
                return await this.PostAsJSon<List<SentinelModelDimensionVesselValueResponse>, SentinelModelDimensionVesselValueRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// Averages are fetched with the general dashboard request type.
        /// </summary>
        public async Task<List<SentinelAverageValueResponse>> GetSentinelAverageValue(SentinelDashboardDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelAverageValue";
                return await this.PostAsJSon<List<SentinelAverageValueResponse>, SentinelDashboardDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Takes the same request and returns the same element type as
        /// GetSentinelVesselHistoryGraphDetail; only the route differs.
        /// </summary>
        public async Task<List<VesselSentinelValue>> GetSentinelCategoryHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request, CancellationToken token)
        {

            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelCategoryHistoryGraphDetail";
                return await this.PostAsJSon<List<VesselSentinelValue>, SentinelVesselHistoryGraphDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Returns category override rows for the given request.
        /// </summary>
        public async Task<List<SentinelCategoryOverrideDetailResponse>> GetSentinelCategoryOverrideDetail(SentinelCategoryOverrideDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelCategoryOverrideDetail";
                return await this.PostAsJSon<List<SentinelCategoryOverrideDetailResponse>, SentinelCategoryOverrideDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// Per-fleet counts of vessels with overrides, filtered by the dashboard request.
        /// </summary>
        public async Task<List<SentinelOverrideDimensionVesselResponse>> GetSentinelFleetWiseOverrideVesselCount(SentinelDashboardDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelFleetWiseOverrideVesselCount";
                return await this.PostAsJSon<List<SentinelOverrideDimensionVesselResponse>, SentinelDashboardDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// The only method returning a value type, so its failure value cannot be null.
        /// </summary>
        public async Task<int> GetSentinelVesselCountWithActiveOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelVesselCountWithActiveOverride";
                return await this.PostAsJSon<int, SentinelOfficeVesselCategoryOverrideDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                // A failed call and a real count of zero both arrive as 0, so the caller cannot
                // tell them apart from this result.
                return 0;
            }
        }

        /// <summary>
        /// Shares its request type with GetSentinelVesselCountWithActiveOverride, returning the
        /// override rows themselves rather than a count.
        /// </summary>
        public async Task<List<SentinelOfficeVesselCategoryOverrideDetailResponse>> GetSentinelOfficeVesselCategoryOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelOfficeVesselCategoryOverride";
                return await this.PostAsJSon<List<SentinelOfficeVesselCategoryOverrideDetailResponse>, SentinelOfficeVesselCategoryOverrideDetailRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }



        /// <summary>
        /// Looks up attribute values matching the request.
        /// </summary>
        public async Task<List<SentinelAttributeLookupResponse>> GetSentinelAttributeLookup(SentinelAttributeLookupRequest request, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetSentinelAttributeLookup";
                return await this.PostAsJSon<List<SentinelAttributeLookupResponse>, SentinelAttributeLookupRequest>(uri, request, token);
            }
            catch (Exception ex)
            {
                return null;
            }
        }


        /// <summary>
        /// The list of ids is itself the body; for ids "A" and "B" it is sent as the JSON array
        /// ["A","B"].
        /// </summary>
        public async Task<List<VesselSentinelScoreResponse>> GetVesselSentinelScore(List<string> vesselIds, CancellationToken token)
        {
            try
            {
                string uri = $"api/V1/SentinelAPI/GetVesselSentinelScore";
                // The result goes to a local before return; behaviour is the same as returning the
                // awaited call directly.
                List<VesselSentinelScoreResponse> scores = await this.PostAsJSon<List<VesselSentinelScoreResponse>, List<string>>(uri, vesselIds, token);
                return scores;
            }
            catch (Exception ex)
            {
                return null;
            }
        }



    }
}
