/*
 * Declares the asynchronous calls for Sentinel dashboard data: an availability check that returns
 * a string, vessel and office score lookups, history series, model breakdowns, override details
 * and attribute lookups. Every member returns a Task. All members except IsAPIRunning take a
 * CancellationToken with no default value, so every caller has to pass one.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSSentinelAPI
    {
        Task<string> IsAPIRunning();
        /// <summary>
        /// SentinelDashboardDetailRequest is shared by this method, GetSentinelDashboardDetail,
        /// GetSentinelAverageValue and GetSentinelFleetWiseOverrideVesselCount, so a change to that
        /// request type reaches all four.
        /// </summary>
        Task<SentinelDashboardOfficeViewDetailRespose> GetSentinelDashboardOfficeView(SentinelDashboardDetailRequest request, CancellationToken token);
        Task<VesselSentinelValue> GetVesselSentinelValueById(string vesselId, CancellationToken token);
        Task<SentinelDashboardDetailResponse> GetSentinelDashboardDetail(SentinelDashboardDetailRequest request, CancellationToken token);
        /// <summary>
        /// Shares its request type and its List&lt;VesselSentinelValue&gt; result with
        /// GetSentinelCategoryHistoryGraphDetail; GetVesselSentinelValueById returns a single item
        /// of the same type.
        /// </summary>
        Task<List<VesselSentinelValue>> GetSentinelVesselHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request, CancellationToken token);
        /// <summary>
        /// The same request type also feeds the factor and expert-type factor methods below, and
        /// each of the three returns its own response type.
        /// </summary>
        Task<List<SentinelVesselModelChildValueDetailResponse>> GetSentinelVesselModelChildValueDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token);
        Task<List<SentinelVesselModelFactorDetailResponse>> GetSentinelVesselModelFactorDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token);
        Task<List<SentinelVesselModelExpertTypeFactorDetailResponse>> GetSentinelVesselModelExpertTypeFactorDetail(SentinelVesselModelChildValueDetailRequest request, CancellationToken token);
        Task<List<SentinelDashboardVesselDetail>> GetSentinelDashboardOfficeViewRangeWiseVessel(SentinelDashboardOfficeViewRangeWiseVesselRequest request, CancellationToken token);
        Task<List<SentinelModelDimensionResponse>> GetSentinelModelDimension(SentinelModelDimensionRequest request, CancellationToken token);
        Task<List<SentinelModelDimensionVesselValueResponse>> GetOfficeVesselCategoryDetail(SentinelModelDimensionVesselValueRequest request, CancellationToken token);
        Task<List<SentinelAverageValueResponse>> GetSentinelAverageValue(SentinelDashboardDetailRequest request, CancellationToken token);
        Task<List<VesselSentinelValue>> GetSentinelCategoryHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request, CancellationToken token);
        Task<List<SentinelCategoryOverrideDetailResponse>> GetSentinelCategoryOverrideDetail(SentinelCategoryOverrideDetailRequest request, CancellationToken token);
        Task<List<SentinelOverrideDimensionVesselResponse>> GetSentinelFleetWiseOverrideVesselCount(SentinelDashboardDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes the same request type as GetSentinelOfficeVesselCategoryOverride but yields only
        /// an int count instead of a list of rows.
        /// </summary>
        Task<int> GetSentinelVesselCountWithActiveOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request, CancellationToken token);
        Task<List<SentinelOfficeVesselCategoryOverrideDetailResponse>> GetSentinelOfficeVesselCategoryOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request, CancellationToken token);
        Task<List<SentinelAttributeLookupResponse>> GetSentinelAttributeLookup(SentinelAttributeLookupRequest request, CancellationToken token);
        /// <summary>
        /// The result type comes from the Model.Sentinel namespace and is written out in full,
        /// while the other Sentinel types resolve through the Model.Dashboards.HSEQManager import.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Sentinel.VesselSentinelScoreResponse>> GetVesselSentinelScore(List<string> vesselIds, CancellationToken token);
    }
}
