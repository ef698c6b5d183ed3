/*
 * Declares the asynchronous contract a dashboard uses to fetch vetting, port state control, job
 * safety, work-and-rest, incident, compliance and third-party inspection data, plus Sentinel
 * values, details, graphs and overrides. Every member returns a Task, so callers await each
 * result. The interface holds no shared state and fixes no order of calls. Each method takes its
 * own fleet, vessel or request argument.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Contracts.Custom;
using CommonContracts;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IHSEQManagerDashboardService
    {
        /// <summary>
        /// This method is scoped by a plain fleet id string and can be cancelled through the token,
        /// as can the job safety and work-and-rest methods below.
        /// </summary>
        Task<List<OilMajorVetting>> GetOilMajorVetting(string fleetId, CancellationToken token);

        Task<List<PortStateControl>> GetPortStateControl(string fleetId, CancellationToken token);

        /// <summary>
        /// This returns a single summary object rather than a list. It takes no CancellationToken,
        /// so a caller cannot abandon this request through a token.
        /// </summary>
        Task<InspectionsDashboardSummary> GetAllOverviewHseqInspections(string fleetId);

        Task<List<JobSafetyAnalysis>> GetJobSafetAnalysis(string fleetId, CancellationToken token);

        Task<List<WorkAndRestViolation>> GetWorkAndRestVoilations(string fleetId, CancellationToken token);

        /// <summary>
        /// This takes a UserFleet object instead of a fleet id string, as do the culture compliance
        /// and third-party inspection methods that follow.
        /// </summary>
        Task<List<IncidentFleetSafety>> GetIncidentFleetSafety(UserFleet fleets, CancellationToken token);

        Task<List<FleetCultureCompliance>> GetCultureComplianceFleetSafety(UserFleet fleets, CancellationToken token);

        Task<List<FleetThirdPartyInspection>> GetThirdPartyInspections(UserFleet fleets, CancellationToken token);

        /// <summary>
        /// This looks up one vessel's value by id. It and every Sentinel member after it take no
        /// CancellationToken.
        /// </summary>
        Task<VesselSentinelValue> GetVesselSentinelValueById(string vesselId);

        /// <summary>
        /// SentinelDashboardDetailRequest is also the argument of the office view, average value
        /// and fleet-wise override count methods, so one filter object can feed several of these
        /// calls.
        /// </summary>
        Task<SentinelDashboardDetailResponse> GetSentinelDashboardDetail(SentinelDashboardDetailRequest request);

        /// <summary>
        /// This returns the same VesselSentinelValue element type as the by-id lookup, here as a
        /// list for a history graph. GetSentinelCategoryHistoryGraphDetail takes the same request
        /// type.
        /// </summary>
        Task<List<VesselSentinelValue>> GetSentinelVesselHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request);

        /// <summary>
        /// One SentinelVesselModelChildValueDetailRequest drives this method and the next two,
        /// which return child values, factors and expert-type factors respectively.
        /// </summary>
        Task<List<SentinelVesselModelChildValueDetailResponse>> GetSentinelVesselModelChildValueDetail(SentinelVesselModelChildValueDetailRequest request);

        Task<List<SentinelVesselModelFactorDetailResponse>> GetSentinelVesselModelFactorDetail(SentinelVesselModelChildValueDetailRequest request);

        Task<List<SentinelVesselModelExpertTypeFactorDetailResponse>> GetSentinelVesselModelExpertTypeFactorDetail(SentinelVesselModelChildValueDetailRequest request);

        Task<SentinelDashboardOfficeViewDetailRespose> GetSentinelDashboardOfficeView(SentinelDashboardDetailRequest request);

        Task<List<SentinelDashboardVesselDetail>> GetSentinelDashboardOfficeViewRangeWiseVessel(SentinelDashboardOfficeViewRangeWiseVesselRequest request);

        Task<List<SentinelModelDimensionResponse>> GetSentinelModelDimension(SentinelModelDimensionRequest request);

        Task<List<SentinelModelDimensionVesselValueResponse>> GetOfficeVesselCategoryDetail(SentinelModelDimensionVesselValueRequest request);

        Task<List<SentinelAverageValueResponse>> GetSentinelAverageValue(SentinelDashboardDetailRequest request);

        Task<List<VesselSentinelValue>> GetSentinelCategoryHistoryGraphDetail(SentinelVesselHistoryGraphDetailRequest request);

        Task<List<SentinelCategoryOverrideDetailResponse>> GetSentinelCategoryOverrideDetail(SentinelCategoryOverrideDetailRequest request);

        Task<List<SentinelOverrideDimensionVesselResponse>> GetSentinelFleetWiseOverrideVesselCount(SentinelDashboardDetailRequest request);

        /// <summary>
        /// This returns only a count. It uses the same request type as
        /// GetSentinelOfficeVesselCategoryOverride, which returns the detail rows instead.
        /// </summary>
        Task<int> GetSentinelVesselCountWithActiveOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request);

        Task<List<SentinelOfficeVesselCategoryOverrideDetailResponse>> GetSentinelOfficeVesselCategoryOverride(SentinelOfficeVesselCategoryOverrideDetailRequest request);

        Task<List<SentinelAttributeLookupResponse>> GetSentinelAttributeLookup(SentinelAttributeLookupRequest request);
    }
}
