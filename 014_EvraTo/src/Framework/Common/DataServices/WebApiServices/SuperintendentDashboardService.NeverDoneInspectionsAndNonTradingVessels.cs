/*
 * Adds to the superintendent dashboard service a set of thin read-only calls to the web API for
 * vessel inspections that were never done, non-trading vessels, job safety analysis figures and
 * PMS certificate work items. Each method takes the same dashboard filter: a type id, three
 * optional management-transition flags and an identifier. It hands that filter, in a fixed order,
 * to the inherited Get, which fills the numbered placeholders of a route template. The methods
 * keep no state of their own. Two small holders for company ids and an order status are also
 * defined here.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Enums;
using EvraTo.Contracts.Enums.HseqManager;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Contracts.Custom.Activities;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// Holds a list of company ids; the constructor stores the caller's list reference itself,
        /// so later changes to that list show through here.
        /// </summary>
        public class GetProcurementOverviewByCoyIdQuery
        {
            public GetProcurementOverviewByCoyIdQuery(List<string> coyIds)
            {
                CoyIds = coyIds;
            }

            public List<string> CoyIds { get; set; }

        }
        /// <summary>
        /// Pairs one company id with an order status string; neither value is checked.
        /// </summary>
        public class GetOrderStatusByCoyIdQuery
        {
            public GetOrderStatusByCoyIdQuery(string coyId, string orderStatus)
            {
                CoyId = coyId;
                OrderStatus = orderStatus;
            }

            public string CoyId { get; set; }
            public string OrderStatus { get; set; }

        }

        /// <summary>
        /// Never-done cargo-check inspections for vessels. The route expects, in this order, the
        /// type id, detail type and inspection type, then the entering, left and leaving management
        /// flags and the identifier. The four never-done methods share this template and differ
        /// only in the inspection type key.
        /// </summary>
        public async Task<IEnumerable<object>> GetCargoAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            // Detail type and inspection type are the keys EnumsHelper.GetKeyValue gives for these
            // enum members, turned into integers by Convert.ToInt32 for the route.
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Vessel));
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CargoCheck));


            // The summaries come back as List<InspectionsNeverDoneSummary> but are handed out as
            // IEnumerable<object>, so callers must cast to reach their fields.
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        public async Task<IEnumerable<object>> GetCyberSecurityAuditNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Vessel));
            // Same request as the cargo version, with the CyberSecurity inspection type.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.CyberSecurity));


            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        public async Task<IEnumerable<object>> GetOtherNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Vessel));
            // Others inspection type; the route and every other argument match the cargo version.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionType.Others));


            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        public async Task<IEnumerable<object>> GetAllNeverDoneInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            var detailType = Convert.ToInt32(EnumsHelper.GetKeyValue(InspectionDetailType.Vessel));

            // Uses the All member of the HseqManager InspectionType, written with its full name,
            // as the inspection type segment.
            var inspectionType = Convert.ToInt32(EnumsHelper.GetKeyValue(EvraTo.Contracts.Enums.HseqManager.InspectionType.All));


            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/hseq/neverDoneDetail/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, detailType, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }
        /// <summary>
        /// Non-trading vessel counts and the matching vessel details pass the same five filter
        /// values, in the same order, to two routes; neither adds a detail or inspection type.
        /// </summary>
        public async Task<List<NonTradingVesselCountSummary>> GetNonTradingVesselCount(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<NonTradingVesselCountSummary>>("/api/v2/nontradingvesselsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<List<NonTradingVesselDetail>> GetNonTradingVesselDetail(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<NonTradingVesselDetail>>("/api/v2/nontradingvesseldetail/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Job safety analysis counts. Any exception from Get, an OperationCanceledException from
        /// the token included, is swallowed and null is returned. Callers must therefore
        /// null-check, and cannot tell a failure from a cancelled call.
        /// </summary>
        public async Task<List<Model.Dashboards.HSEQManager.JobSafetyAnalysisCountResponse>> GetJobSafetyDashboardCountV2HSEQManager(CancellationToken token, int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {

            try
            {
                return await Get<List<Model.Dashboards.HSEQManager.JobSafetyAnalysisCountResponse>>(token, "/api/v2/hseqmanager/jsa/dashboardCount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Risk-profile details for one riskType, which sits second in the route, right after
        /// typeId; failures here also come back as null.
        /// </summary>
        public async Task<List<Model.Dashboards.HSEQManager.JobSafetyAnalysisDashboardDetails>> GetJobSafetyDashboardOverviewDetailsV2(CancellationToken token, int typeId, int riskType, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            try
            {
                return await Get<List<Model.Dashboards.HSEQManager.JobSafetyAnalysisDashboardDetails>>(token, "/api/v2/hseqmanager/jsa/riskprofileDetails/{0}/{1}/{2}/{3}/{4}/{5}", typeId, riskType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Due or overdue PMS certificate work items. The planned-for and critical flags are fixed
        /// to false. The route takes planned-for before critical, and due before overdue, which is
        /// the reverse of the parameter order. Swapping the two certificate arguments therefore
        /// silently changes the filter.
        /// </summary>
        public async Task<List<WorkBasketDueDetail>> GetPMSCertificatesDetailsDashboard(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, bool? isPmsCertificateOverdue, bool? isPmsCertificateDue, string identifier, CancellationToken token)
        {
            bool IsCritical = false;
            bool IsPlannedFor = false;
            return await Get<List<WorkBasketDueDetail>>(token, "/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, IsPlannedFor, IsCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }
    }

}
