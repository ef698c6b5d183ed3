/*
 * Client calls behind the superintendent dashboard's activity panels. Each method builds a REST
 * route or a JSON body from its arguments, hands it to the inherited Get or PostAsJSon helper, and
 * awaits the typed result. Most methods take the same filter: a type id, three nullable management
 * flags and an identifier. Those values go into the route in that order, after any fixed values
 * the method adds itself. Other methods are scoped either by a QueryParameterType plus id,
 * optionally with a date window, or by a vessel id alone against v1 routes. No state is kept
 * between calls, and none needs another to run first.
 */
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using CertificateDetails = EvraTo.Contracts.Custom.PlannedMaintenance.CertificateDetails;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public partial class SuperintendentDashboardService : WebApiService, ISuperintendentDashboardService
    {
        /// <summary>
        /// Filter-based crew list. The five values fill {0} to {4} by position, so the argument
        /// order must match the placeholders. The path word order here, crewoverviewactivities,
        /// differs from the vessel-id overload's crewactivitiesoverview, so the two overloads reach
        /// different routes.
        /// </summary>
        public async Task<List<CrewDetails>> GetActivitiesOverviewCrew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<CrewDetails>>("/api/v1/crewoverviewactivities/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Uses a v2 count route, while the vessel-id overload further down uses v1. Both read the
        /// response body straight into an int.
        /// </summary>
        public async Task<int> GetActivitiesOverviewCountCrew(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<int>("/api/v2/crewactivitiesoverviewcount/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Scopes by a QueryParameterType and an id instead of the management-flag filter. The enum
        /// value fills {0} and the id fills {1}.
        /// </summary>
        public async Task<CrewOverview> GetActivitiesOverviewCrewChange(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id)
        {
            return await Get<CrewOverview>("/api/v2/crewactivitiesoverviewchange/{0}/{1}", paramType, id);
        }

        /// <summary>
        /// Shares the replicationactivitiesoverviewsummary base path with the next overload. The
        /// two are told apart only by segment count: two here, five there.
        /// </summary>
        public async Task<List<ReplicationSummary>> GetMissingReplicationCountData(EvraTo.Contracts.Enums.Common.QueryParameterType paramType, string id)
        {
            return await Get<List<ReplicationSummary>>("/api/v2/replicationactivitiesoverviewsummary/{0}/{1}", paramType, id);
        }

        public async Task<List<ReplicationSummary>> GetMissingReplicationCountData(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<ReplicationSummary>>("/api/v2/replicationactivitiesoverviewsummary/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Get deserialises WorkBasketDetail items, but the method is declared as
        /// IEnumerable&lt;Object&gt;. The list passes through IEnumerable's covariance, so callers
        /// receive the same objects and must cast them to read fields.
        /// </summary>
        public async Task<IEnumerable<Object>> GetOverDueMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<WorkBasketDetail>>("/api/v2/maintenance/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetDuePMSCertificatesActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // These four fixed flags fill segments {1} to {4}, ahead of the caller's management
            // flags. Only isPmsCertificateDue is true in this method.
            bool isCritical = false;
            bool isPmsCertificateDue = true;
            bool isPmsCertificateOverdue = false;
            bool isPlannedFor = false;
            // Nine values fill nine placeholders in this order: typeId, isPlannedFor, isCritical,
            // isPmsCertificateDue, isPmsCertificateOverdue, the three management flags, then
            // identifier. Swapping two arguments changes which flag the server reads.
            return await Get<IEnumerable<WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Uses the same nine-segment route as the due variant above. Only segments {3} and {4}
        /// differ: false and true here instead of true and false.
        /// </summary>
        public async Task<IEnumerable<Object>> GetOverDuePMSCertificateActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            bool isCritical = false;
            bool isPmsCertificateDue = false;
            bool isPmsCertificateOverdue = true;
            bool isPlannedFor = false;
            return await Get<IEnumerable<WorkBasketDueDetail>>("/api/v2/dueMaintenance/{0}/{1}/{2}/{3}/{4}/{5}/{6}/{7}/{8}", typeId, isPlannedFor, isCritical, isPmsCertificateDue, isPmsCertificateOverdue, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// Rescheduled maintenance returns the same WorkBasketDetail element type as the overdue
        /// list, just from a different path segment.
        /// </summary>
        public async Task<IEnumerable<Object>> GetRescheduledMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<WorkBasketDetail>>("/api/v2/maintenance/rescheduled/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// For-approval items deserialise as PlannedMaintenanceWorkOrder rather than
        /// WorkBasketDetail. A caller casting the objects must therefore know which list it holds.
        /// </summary>
        public async Task<IEnumerable<Object>> GetForApprovalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<PlannedMaintenanceWorkOrder>>("/api/v2/maintenance/forapproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        /// <summary>
        /// The critical maintenance calls mirror the three plain maintenance calls under
        /// /criticalmaintenance, with the same element type for each status.
        /// </summary>
        public async Task<IEnumerable<Object>> GetOverDueCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<WorkBasketDetail>>("/api/v2/criticalmaintenance/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetRescheduledCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<WorkBasketDetail>>("/api/v2/criticalmaintenance/rescheduled/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetForApprovalCriticalMaintenanceActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<PlannedMaintenanceWorkOrder>>("/api/v2/criticalmaintenance/forapproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The inspection methods from here share three routes: overdue, forapproval and
            // neverdone. The fifteen methods differ only in the route and in this inspectionType
            // value, which runs from 1 to 5.
            int inspectionType = 1;
            // The type code is segment {1}, between typeId and the management flags, which moves
            // those flags to {2} to {4}. Overdue inspections are read as InspectionsDueSummary.
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetForApprovalInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 1;
            // Approval lists use InspectionSummary, a different element type from the overdue and
            // never-done inspection lists.
            return await Get<List<InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetNeverDoneInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 1;
            // Never-done lists deserialise as InspectionsNeverDoneSummary, which completes the
            // three element types used for each inspection code.
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Code 2 on the same overdue route. Apart from that value, the call is identical to
            // the code-1 method.
            int inspectionType = 2;
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetForApprovalVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Code 2 for the approval route. The management flags stay at {2} to {4}.
            int inspectionType = 2;
            return await Get<List<InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetNeverDoneVirInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 2;
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Code 3 on the overdue route. This call and the next two repeat the same trio of
            // routes with only the number changed.
            int inspectionType = 3;
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetForApprovalAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 3;
            return await Get<List<InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetNeverDoneAnnualInspectionActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 3;
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverdueCyberScurityInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Code 4 on the overdue route, with the same six-segment layout as the other
            // inspection codes.
            int inspectionType = 4;
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetForCyberSecurityApproval(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 4;
            return await Get<List<InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        public async Task<IEnumerable<Object>> GetNeverDoneForCyberSecurity(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 4;
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverdueLiveEngineeringAuditInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Code 5 on the overdue route, the last of the codes used here.
            int inspectionType = 5;
            return await Get<List<InspectionsDueSummary>>("/api/v2/inspections/overdue/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetLiveEngineeringAuditInspectionsForApproval(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 5;
            return await Get<List<InspectionSummary>>("/api/v2/inspections/forapproval/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        public async Task<IEnumerable<Object>> GetNeverDoneLiveEngineeringAuditInspections(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            int inspectionType = 5;
            return await Get<List<InspectionsNeverDoneSummary>>("/api/v2/inspections/neverdone/{0}/{1}/{2}/{3}/{4}/{5}", typeId, inspectionType, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueFindingActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Findings use their own route with no inspectionType segment, so the management flags
            // sit at {1} to {3} and identifier at {4}.
            return await Get<List<FindingSummary>>("/api/v2/inspections/findings/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier)
        {
            // Segment {4} is the literal false and segment {5} is the caller's defectType. The
            // critical variant below sends true and 0 there instead, so only the non-critical
            // query lets the caller choose a defect type.
            return await Get<List<OverdueDefectsSummary>>("/api/v2/defects/overdue/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, false, defectType, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Critical overdue defects send true in segment {4} and a fixed 0 for the defect type.
            // This method exposes no defectType parameter.
            return await Get<List<OverdueDefectsSummary>>("/api/v2/defects/overdue/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, true, 0, identifier);
        }

        public async Task<IEnumerable<Object>> GetRescheduledDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier)
        {
            // Same seven-segment layout as the overdue defect call: literal false, then the
            // caller's defectType.
            return await Get<List<RescheduledDefectsSummary>>("/api/v2/defects/rescheduled/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, false, defectType, identifier);
        }

        public async Task<IEnumerable<Object>> GetPendingApprovalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, int defectType, string identifier)
        {
            // Pending approvals are sent by POST with a JSON body instead of route segments.
            // GetValueOrDefault turns a null management flag into false, so isLeftMgmt = null is
            // sent as IsLeftMgmt = false.
            PendingApprovalDefectsRequest request = new PendingApprovalDefectsRequest
            {
                TypeId = typeId,
                IsEnteringMgmt = isEnteringMgmt.GetValueOrDefault(),
                IsLeftMgmt = isLeftMgmt.GetValueOrDefault(),
                IsLeavingMgmt = isLeavingMgmt.GetValueOrDefault(),
                DefectType = defectType,
                Identifier = identifier,
            };
            // The trailing false is passed to PostAsJSon unchanged, here and in the critical
            // variant. The response is read as a list of PendingApprovalDefectsSummary.
            return await PostAsJSon<List<PendingApprovalDefectsSummary>, PendingApprovalDefectsRequest>("/api/v2/defects/pendingApproval", request, false);
        }

        public async Task<IEnumerable<Object>> GetRescheduledCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            return await Get<List<RescheduledDefectsSummary>>("/api/v2/defects/rescheduled/{0}/{1}/{2}/{3}/{4}/{5}/{6}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, true, 0, identifier);
        }

        public async Task<IEnumerable<Object>> GetPendingApprovalCriticalDefectActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Posts to the same URL as the non-critical call, but with a
            // FleetSuperintendentRequest that sets IsCritical = true and no DefectType. The body
            // type and flag, not the route, tell the two requests apart.
            FleetSuperintendentRequest request = new FleetSuperintendentRequest
            {
                TypeId = typeId,
                IsEnteringMgmt = isEnteringMgmt.GetValueOrDefault(),
                IsLeftMgmt = isLeftMgmt.GetValueOrDefault(),
                IsLeavingMgmt = isLeavingMgmt.GetValueOrDefault(),
                Identifier = identifier,
                IsCritical = true,
            };
            return await PostAsJSon<List<PendingApprovalDefectsSummary>, FleetSuperintendentRequest>("/api/v2/defects/pendingApproval", request, false);
        }

        public async Task<IEnumerable<Object>> GetCocAwaitingDefects(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // The cocAwaiting route returns OverdueDefectsSummary, the same element type as the
            // overdue defect lists, and takes no defect-type segments.
            return await Get<List<OverdueDefectsSummary>>("/api/v2/defects/cocAwaiting/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<Object>> GetOverDueCertificateActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // CertificateDetails resolves through the using alias at the top to the
            // PlannedMaintenance contract. Changing or removing that alias changes the type that
            // is deserialised here.
            return await Get<List<CertificateDetails>>("/api/v2/certificates/overdue/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);
        }

        public async Task<IEnumerable<object>> GetForApprovalJobSafetyActivities(int typeId, bool? isEnteringMgmt, bool? isLeftMgmt, bool? isLeavingMgmt, string identifier)
        {
            // Job safety approvals follow the plain five-segment filter layout and are read as
            // JobSafetyDetail.
            return await Get<List<JobSafetyDetail>>("/api/v2/jobsafety/forapproval/{0}/{1}/{2}/{3}/{4}", typeId, isEnteringMgmt, isLeftMgmt, isLeavingMgmt, identifier);

        }

        /// <summary>
        /// The due-window queries write both DateTime bounds as yyyyMMddHHmmss: fourteen digits
        /// running from year down to second, with no separators, so each bound fits one route
        /// segment. Milliseconds and the DateTime's Kind are not included in that text.
        /// </summary>
        public async Task<List<ActivitySummary>> GetDueMaintenanceActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // These calls return List<ActivitySummary> directly, not IEnumerable<Object>, so
            // callers get typed items.
            return await Get<List<ActivitySummary>>("/api/v1/maintenance/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        public async Task<List<ActivitySummary>> GetDueCriticalMaintenanceActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // Same window format and scoping as the maintenance call; only the critical path
            // segment differs.
            return await Get<List<ActivitySummary>>("/api/v1/criticalmaintenance/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        public async Task<List<ActivitySummary>> GetDueInspectionActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // Inspections due in the window, with the from and to bounds in segments {0} and {1}.
            return await Get<List<ActivitySummary>>("/api/v1/inspections/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        public async Task<List<ActivitySummary>> GetDueFindingActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // Findings due in the window use the nested inspections/findings path.
            return await Get<List<ActivitySummary>>("/api/v1/inspections/findings/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        public async Task<List<ActivitySummary>> GetDueDefectActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // Defects due in the window. Unlike the overdue defect calls, this route has no
            // critical flag or defect type segment.
            return await Get<List<ActivitySummary>>("/api/v1/defects/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        public async Task<List<ActivitySummary>> GetDueCertificateActivities(DateTime fromDate, DateTime toDate, QueryParameterType paramType, string id)
        {
            // Certificates due in the window, using the same bound formatting and paramType/id
            // scoping as the other due queries.
            return await Get<List<ActivitySummary>>("/api/v1/certificates/due/{0}/{1}/{2}/{3}", fromDate.ToString("yyyyMMddHHmmss"), toDate.ToString("yyyyMMddHHmmss"), paramType, id);
        }

        /// <summary>
        /// The vessel-id methods from here call v1 routes with a single segment and no management
        /// flags, and each returns its typed result directly.
        /// </summary>
        public async Task<ActivitiesSummary> GetActivitiesOverview(string vesselId)
        {
            return await Get<ActivitiesSummary>("/api/v1/activitiesoverview/{0}", vesselId);
        }

        public async Task<List<CrewDetails>> GetActivitiesOverviewCrew(string vesselId)
        {
            // Overload of the filter-based crew query, but its route path differs. The two
            // therefore reach separate routes rather than the same route with defaults.
            return await Get<List<CrewDetails>>("/api/v1/crewactivitiesoverview/{0}", vesselId);
        }

        public async Task<CrewOverview> GetActivitiesOverviewCrewChange(string vesselId)
        {
            // Vessel-scoped counterpart of the QueryParameterType overload, which uses a v2 path
            // instead.
            return await Get<CrewOverview>("/api/v1/crewactivitiesoverviewchange/{0}", vesselId);
        }

        public async Task<int> GetActivitiesOverviewCountCrew(string vesselId)
        {
            // The count is read straight into an int, like the v2 filter-based overload.
            return await Get<int>("/api/v1/crewactivitiesoverviewcount/{0}", vesselId);
        }

        public async Task<List<ReplicationSummary>> GetMissingReplicationCountData(string vesselId)
        {
            // One-segment form of the replicationactivitiesoverviewsummary path, distinct from the
            // two- and five-segment v2 forms above.
            return await Get<List<ReplicationSummary>>("/api/v1/replicationactivitiesoverviewsummary/{0}", vesselId);
        }

        public async Task<ActivitiesSummary> GetOverdueActivitesOverview(string vesselId)
        {
            // The overdue, rescheduled and approval overviews all return the same
            // ActivitiesSummary shape as GetActivitiesOverview. Each comes from its own route.
            return await Get<ActivitiesSummary>("/api/v1/overdueactivitiesoverview/{0}", vesselId);
        }

        public async Task<ActivitiesSummary> GetRescheduledActivitesOverview(string vesselId)
        {
            return await Get<ActivitiesSummary>("/api/v1/rescheduledactivitiesoverview/{0}", vesselId);
        }

        public async Task<ActivitiesSummary> GetApprovalActivitesOverview(string vesselId)
        {
            return await Get<ActivitiesSummary>("/api/v1/approvalactivitiesoverview/{0}", vesselId);
        }
    }
}
