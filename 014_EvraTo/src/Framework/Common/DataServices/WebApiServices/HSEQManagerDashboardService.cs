/*
 * Fetches HSEQ manager dashboard data, mostly fleet safety collections and Sentinel scoring views,
 * from a web API whose address is read from the HSEQManagerDashboardApi app setting. Each method
 * builds a route and returns the deserialized result from the inherited Get or PostAsJSon. A route
 * is either a {0} template passed with its argument to Get, or a full URI made by appending a path
 * and a hand-built query string to _queryUrl. Every method catches any exception and returns null,
 * or 0 for the integer count, so callers must handle null and cannot tell a failed call from an
 * empty answer. The only state the methods share is the two URL fields set in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http.Connections.Client;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom;
using System.Configuration;
using System.Net.NetworkInformation;
using CommonContracts;
using System.Linq;
using System.Net.Http;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class HSEQManagerDashboardService : WebApiService, IHSEQManagerDashboardService
    {

        private readonly string _authenticationUrl;
        private readonly string _queryUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }
        /// <summary>
        /// The HSEQManagerDashboardApi setting goes both to the base constructor and to _queryUrl,
        /// which every hand-built URI below starts with.
        /// </summary>
        public HSEQManagerDashboardService(ILoggerService loggerService,
                                     ISecurityService securityService)
        : base(loggerService, securityService,
              ConfigurationManager.AppSettings["HSEQManagerDashboardApi"], true)
        {
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
            _queryUrl = ConfigurationManager.AppSettings["HSEQManagerDashboardApi"];
        }

        /// <summary>
        /// Leaves _queryUrl null; in C# concatenating null with a path yields the path alone, so
        /// the URI-building methods then send bare paths.
        /// </summary>
        public HSEQManagerDashboardService()
        {
        }

        public async Task<List<OilMajorVetting>> GetOilMajorVetting(string fleetId, CancellationToken token)
        {
            try
            {
                // The template with its {0} placeholder and fleetId go to the token-taking Get
                // overload; if cancelling the token raises an exception inside Get, the catch
                // returns null for it like any other failure.
                return await Get<List<OilMajorVetting>>(token, "api/v1/OilMajorVettingCollection/{0}", fleetId);
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<PortStateControl>> GetPortStateControl(string fleetId, CancellationToken token)
        {
            try
            {
                return await Get<List<PortStateControl>>(token, "api/v1/PortStateCollection/{0}", fleetId);
            }
            catch (Exception)
            {

                return null;
            }
        }

        public async Task<InspectionsDashboardSummary> GetAllOverviewHseqInspections(string fleetId)
        {

            try
            {
                // This route starts with a slash and has no api prefix, unlike its neighbours, and
                // no token is passed, so the caller has no way to cancel it.
                return await Get<InspectionsDashboardSummary>("/v1/hseqmanager/inspections/dashboard/{0}", fleetId);
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<JobSafetyAnalysis>> GetJobSafetAnalysis(string fleetId, CancellationToken token)
        {
            try
            {
                return await Get<List<JobSafetyAnalysis>>(token, "api/v1/JobSafetyAnalysisCollection/{0}", fleetId);
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<WorkAndRestViolation>> GetWorkAndRestVoilations(string fleetId, CancellationToken token)
        {
            try
            {
                return await Get<List<WorkAndRestViolation>>(token, "api/v1/WorkAndRestViolationsCollection/{0}", fleetId);
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<IncidentFleetSafety>> GetIncidentFleetSafety(UserFleet fleets, CancellationToken token)
        {
            try
            {
                // An O fleet type queries by SitId, and any other type by FltId; FleetType=F is
                // sent in both branches. Here an O fleet with a null SitId still takes this branch
                // and sends SitId with no value.
                if (fleets.FltType == "O")
                {
                    string uri = _queryUrl + "api/v1/IncidentFleetSafetyCollection?FleetType=F&SitId=" + fleets.SitId;
                    return await Get<List<IncidentFleetSafety>>(token, uri);
                }
                else
                {
                    string uri = _queryUrl + "api/v1/IncidentFleetSafetyCollection?FleetType=F&FleetId=" + fleets.FltId;
                    return await Get<List<IncidentFleetSafety>>(token, uri);
                }


            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<FleetCultureCompliance>> GetCultureComplianceFleetSafety(UserFleet fleets, CancellationToken token)
        {
            try
            {
                // An O fleet with a null SitId falls through to the FleetId query. Example:
                // FltType O with SitId 12 sends SitId=12, while FltType O with SitId null and
                // FltId 7 sends FleetId=7.
                if (fleets.FltType == "O" && fleets.SitId != null)
                {
                    string uri = _queryUrl + "api/v1/FleetCultureComplianceCollection?FleetType=F&SitId=" + fleets.SitId;
                    return await Get<List<FleetCultureCompliance>>(token, uri);
                }
                else
                {
                    string uri = _queryUrl + "api/v1/FleetCultureComplianceCollection?FleetType=F&FleetId=" + fleets.FltId;
                    return await Get<List<FleetCultureCompliance>>(token, uri);
                }
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<List<FleetThirdPartyInspection>> GetThirdPartyInspections(UserFleet fleets, CancellationToken token)
        {

            try
            {
                // Same branch rule as GetCultureComplianceFleetSafety: SitId is used only for an O
                // fleet that has one, and FltId otherwise.
                if (fleets.FltType == "O" && fleets.SitId != null)
                {
                    string uri = _queryUrl + "api/v1/FleetThirdPartyInspectionsCollection?FleetType=F&SitId=" + fleets.SitId;
                    return await Get<List<FleetThirdPartyInspection>>(token, uri);
                }
                else
                {
                    string uri = _queryUrl + "api/v1/FleetThirdPartyInspectionsCollection?FleetType=F&FleetId=" + fleets.FltId;
                    return await Get<List<FleetThirdPartyInspection>>(token, uri);
                }
            }
            catch (Exception)
            {

                return null;
            }

        }

        public async Task<VesselSentinelValue> GetVesselSentinelValueById(string vesselId)
        {
            try
            {
                // Fetches one vessel's value by id through the {0} template, with no cancellation
                // token.
                return await Get<VesselSentinelValue>("/v1/SentinelDashboard/GetVesselSentinelValueById/{0}", vesselId);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<SentinelDashboardDetailResponse> GetSentinelDashboardDetail(SentinelDashboardDetailRequest request)
        {
            try
            {
                // Query values other than xmlInput are concatenated without URL encoding, so a value
                // holding "&", "=" or "#" changes the query the server sees; xmlInput, the most
                // likely to contain such characters, is URL encoded.
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelDashboardDetail?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&VesselId=" + request.VesselId;
                uri += "&UserId=" + request.UserId;
                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                uri += "&ValueColor=" + request.ValueColor;
                uri += "&xmlInput=" + System.Net.WebUtility.UrlEncode(request.xmlInput);
                return await Get<SentinelDashboardDetailResponse>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<VesselSentinelValue>> GetSentinelVesselHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request)
        {
            try
            {
                // ForMonths is appended as given with no range check here, so whatever count the
                // caller sets reaches the server unchanged.
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelVesselHistoryGraphDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&ForMonths=" + request.ForMonths;
                return await Get<List<VesselSentinelValue>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The child-value, factor and expert-type-factor methods build the same VesselId and
        /// ModelParentId query from the same request type, and differ only in endpoint and result
        /// type.
        /// </summary>
        public async Task<List<SentinelVesselModelChildValueDetailResponse>> GetSentinelVesselModelChildValueDetail(SentinelVesselModelChildValueDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelVesselModelChildValueDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&ModelParentId=" + request.ModelParentId;
                return await Get<List<SentinelVesselModelChildValueDetailResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelVesselModelFactorDetailResponse>> GetSentinelVesselModelFactorDetail(SentinelVesselModelChildValueDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelVesselModelFactorDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&ModelParentId=" + request.ModelParentId;
                return await Get<List<SentinelVesselModelFactorDetailResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelVesselModelExpertTypeFactorDetailResponse>> GetSentinelVesselModelExpertTypeFactorDetail(SentinelVesselModelChildValueDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelVesselModelExpertTypeFactorDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&ModelParentId=" + request.ModelParentId;
                return await Get<List<SentinelVesselModelExpertTypeFactorDetailResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<SentinelDashboardOfficeViewDetailRespose> GetSentinelDashboardOfficeView(SentinelDashboardDetailRequest request)
        {
            try
            {
                // Only MenuType and UserId are read from the SentinelDashboardDetailRequest here;
                // its fleet, vessel and other fields are not sent.
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelDashboardOfficeView?";
                uri += "MenuType=" + request.MenuType;
                uri += "&UserId=" + request.UserId;
                return await Get<SentinelDashboardOfficeViewDetailRespose>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelDashboardVesselDetail>> GetSentinelDashboardOfficeViewRangeWiseVessel(SentinelDashboardOfficeViewRangeWiseVesselRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelDashboardOfficeViewRangeWiseVessel?";
                uri += "MenuType=" + request.MenuType;
                uri += "&UserId=" + request.UserId;
                // FromRange and ToRange are passed through unchanged, with no check of their order
                // or bounds in this method.
                uri += "&FromRange=" + request.FromRange;
                uri += "&ToRange=" + request.ToRange;
                return await Get<List<SentinelDashboardVesselDetail>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SentinelModelDimensionResponse>> GetSentinelModelDimension(SentinelModelDimensionRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelModelDimension?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;
                uri += "&VesselId=" + request.VesselId;
                // The level list is sent as one tilde-separated value: levels 1, 2 and 3 become
                // DimensionLevelString=1~2~3. A null or empty list leaves the parameter out.
                if (request.DimensionLevel != null && request.DimensionLevel.Count > 0)
                {
                    uri += "&DimensionLevelString=" + string.Join("~", request.DimensionLevel);
                }

                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                // If the property is a Boolean, Convert.ToString yields True or False, which
                // ToLower turns into true or false.
                uri += "&ConsiderOverrideScoreCategory=" + Convert.ToString(request.ConsiderOverrideScoreCategory).ToLower();

                return await Get<List<SentinelModelDimensionResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelModelDimensionVesselValueResponse>> GetOfficeVesselCategoryDetail(SentinelModelDimensionVesselValueRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetOfficeVesselCategoryDetail?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;
                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                // This call does not lower-case the flag, so a Boolean true goes out as True,
                // whereas GetSentinelModelDimension sends true.
                uri += "&ConsiderOverrideScoreCategory=" + Convert.ToString(request.ConsiderOverrideScoreCategory);
                uri += "&OverrideDimensionId=" + request.OverrideDimensionId;

                return await Get<List<SentinelModelDimensionVesselValueResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<SentinelAverageValueResponse>> GetSentinelAverageValue(SentinelDashboardDetailRequest request)
        {
            try
            {
                // Reads MenuType, FleetId and UserId from the shared
                // SentinelDashboardDetailRequest, plus the two interval fields; vessel and
                // dimension fields are not sent.
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelAverageValue?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;

                // A missing IntervalValue is sent as 8: null gives IntervalValue=8, and 3 gives
                // IntervalValue=3. IntervalType has no default and is appended as it stands.
                uri += "&IntervalValue=" + (request.IntervalValue.HasValue ? Convert.ToString(request.IntervalValue) : "8");
                uri += "&IntervalType=" + (request.IntervalType);

                return await Get<List<SentinelAverageValueResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<VesselSentinelValue>> GetSentinelCategoryHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelCategoryHistoryGraphDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&ForMonths=" + request.ForMonths;
                // Differs from GetSentinelVesselHistoryGraphDetail only in its endpoint and the
                // extra CategoryId parameter; both read the same request type.
                uri += "&CategoryId=" + request.CategoryId;
                return await Get<List<VesselSentinelValue>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelCategoryOverrideDetailResponse>> GetSentinelCategoryOverrideDetail(SentinelCategoryOverrideDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelCategoryOverrideDetail?";
                uri += "VesselId=" + request.VesselId;
                uri += "&CategoryId=" + request.CategoryId;
                return await Get<List<SentinelCategoryOverrideDetailResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SentinelOverrideDimensionVesselResponse>> GetSentinelFleetWiseOverrideVesselCount(SentinelDashboardDetailRequest request)
        {
            try
            {
                // Adds ModelDimensionId to the MenuType, FleetId and UserId parameters; VesselId
                // from the shared request is not sent.
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelFleetWiseOverrideVesselCount?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;
                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                return await Get<List<SentinelOverrideDimensionVesselResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<int> GetSentinelVesselCountWithActiveOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelVesselCountWithActiveOverride?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;
                uri += "&VesselId=" + request.VesselId;
                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                uri += "&OverrideDimensionId=" + request.OverrideDimensionId;
                // UrlEncode escapes reserved characters, so an xmlInput such as a&b arrives as
                // a%26b and spaces become +, which keeps the XML inside this single parameter.
                uri += "&xmlInput=" + System.Net.WebUtility.UrlEncode(request.xmlInput);
                return await Get<int>(uri);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds exactly the same query as GetSentinelVesselCountWithActiveOverride from the same
        /// request type, but asks for the override rows rather than their count.
        /// </summary>
        public async Task<List<SentinelOfficeVesselCategoryOverrideDetailResponse>> GetSentinelOfficeVesselCategoryOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelOfficeVesselCategoryOverride?";
                uri += "MenuType=" + request.MenuType;
                uri += "&FleetId=" + request.FleetId;
                uri += "&UserId=" + request.UserId;
                uri += "&VesselId=" + request.VesselId;
                uri += "&ModelDimensionId=" + request.ModelDimensionId;
                uri += "&OverrideDimensionId=" + request.OverrideDimensionId;
                uri += "&xmlInput=" + System.Net.WebUtility.UrlEncode(request.xmlInput);
                return await Get<List<SentinelOfficeVesselCategoryOverrideDetailResponse>>(uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The request travels as a JSON body through PostAsJSon rather than as query parameters,
        /// so no value is concatenated into the URI; only the path is appended to _queryUrl.
        /// </summary>
        public async Task<List<SentinelAttributeLookupResponse>> GetSentinelAttributeLookup(SentinelAttributeLookupRequest request)
        {
            try
            {
                string uri = _queryUrl + "/v1/SentinelDashboard/GetSentinelAttributeLookup";
                return await PostAsJSon<List<SentinelAttributeLookupResponse>, SentinelAttributeLookupRequest>(uri, request);
            }
            catch (Exception)
            {

                return null;
            }
        }
    }
}
