/*
 * Declares an asynchronous contract for reading and changing work-planning records, their crew,
 * linked items, status trackers and crew-authority mappings. Each member returns a Task and takes
 * a CancellationToken as its last parameter. Reads return single detail objects, lists or a
 * PagedResponse, and most writes return an UpdateResponse wrapper. The contract declares no order
 * in which its members must be called.
 */
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using System;
using MappedSafetyPrecautionRequest = EvraTo.Contracts.Custom.PlannedMaintenance.MappedSafetyPrecautionRequest;
using MappedSafetyPrecautionResponse = EvraTo.Contracts.Custom.PlannedMaintenance.MappedSafetyPrecautionResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Many members address one record by the pair vesselId and workPlanningId, both passed as
    /// strings. Others take a dedicated request type per operation.
    /// </summary>
    public interface ISSWorkPlanningAPI
    {
        /// <summary>
        /// Returns a plain list rather than a wrapper, so a caller gets no paging or status
        /// information with the items.
        /// </summary>
        Task<List<WorkPlanningChecklistResponse>> GetWorkPlanningChecklist(WorkPlanningChecklistRequest request, CancellationToken token);
        /// <summary>
        /// The input is WorkPlanningDetailResponse, the same type GetWorkPlanningDetail and
        /// GetWorkPlanningDetailForCopy return. A fetched detail can therefore be edited and passed
        /// back, and the result wraps that same type again.
        /// </summary>
        Task<UpdateResponse<WorkPlanningDetailResponse>> SaveWorkPlanningDetail(WorkPlanningDetailResponse request, CancellationToken token);
        Task<List<WorkPlanningTaskBreakdownResponse>> GetWorkPlanningTaskBreakdown(string vesselId, string workPlanningId, CancellationToken token);
        Task<List<WorkPlanningCrewListResponse>> GetWorkPlanningCrewlistAndOtherAttendees(string vesselId, string workPlanningId, CancellationToken token);
        Task<WorkPlanningDetailResponse> GetWorkPlanningDetail(string vesselId, string workPlanningId, CancellationToken token);
        /// <summary>
        /// Returns only a bool in its UpdateResponse, whereas UpdateWorkPlanningStatus returns its
        /// request type.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateWorkPlanningStatusForKanban(WorkPlanningRequest request, CancellationToken token);
        /// <summary>
        /// The only member whose result is a PagedResponse. GetMyPlannedWorkOrders takes the same
        /// WorkPlanningRequest but returns the items as a bare list.
        /// </summary>
        Task<PagedResponse<List<WorkPlannedDetailResponse>>> GetWorkPlannedList(WorkPlanningRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool with no UpdateResponse wrapper, so the contract carries nothing
        /// beyond a yes or no.
        /// </summary>
        Task<bool> AuthenticateCrewLoginPin(AuthenticateCrewLoginPinRequest request, CancellationToken token);
        Task<UpdateResponse<WorkPlanningCrewListResponse>> AcknowledgeCrewDetails(WorkPlanningCrewListResponse request, CancellationToken token);
        Task<List<WorkPlanningDashboardResponse>> GetWorkPlanningDashboardDetails(WorkPlanningDashboardRequest request, CancellationToken token);
        Task<List<WorkPlannedDetailResponse>> GetMyPlannedWorkOrders(WorkPlanningRequest request, CancellationToken token);
        Task<List<WorkPlanningLocationDetail>> GetWorkPlanningLocations(CancellationToken token);
        Task<WorkPlanningCurrentUserDetail> GetWorkPlanningCurrentUserDetails(string vesselId, CancellationToken token);
        /// <summary>
        /// The UpdateResponse wraps the UpdateWorkPlanningStatusRequest type, so the caller gets
        /// back an object of the same shape it sent.
        /// </summary>
        Task<UpdateResponse<UpdateWorkPlanningStatusRequest>> UpdateWorkPlanningStatus(UpdateWorkPlanningStatusRequest request, CancellationToken token);
        Task<List<WorkPlanningAuditLogResponse>> GetWorkPlanningAuditLog(WorkPlanningAuditLogRequest request, CancellationToken token);
        Task<WorkPlanningHeaderDetailResponse> GetWorkPlanningHeaderDetail(string vesselId, string workPlanningId, CancellationToken token);
        Task<List<LinkedWorkPlanningJsaResponse>> GetLinkedWorkPlanningJsa(string vesselId, string workPlanningId, CancellationToken token);
        Task<List<LinkedWorkPlanningMocResponse>> GetLinkedWorkPlanningMoc(string vesselId, string workPlanningId, CancellationToken token);
        Task<List<LinkedWorkPlanningHseResponse>> GetLinkedWorkPlanningHse(string vesselId, string workPlanningId, CancellationToken token);
        Task<UpdateResponse<bool>> SaveWorkPlanningMappingDetail(WorkPlanningMappingDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns a plain string. The contract does not define its format.
        /// </summary>
        Task<string> GetWorkPlanningNextStatus(WorkPlanningNextStatusRequest request, CancellationToken token);
        /// <summary>
        /// This member and the next five share one shape. Each has its own request type and returns
        /// UpdateResponse of bool, so callers must read the wrapper to learn the outcome.
        /// </summary>
        Task<UpdateResponse<bool>> StartWorkPlanningJob(StartWorkPlanningJobRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> CompleteWorkPlanningJob(CompleteWorkPlanningJobRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> StopWorkPlanningJob(StopWorkPlanningJobRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> RejectWorkPlanningJob(RejectWorkPlanningJobRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SetWorkPlanningJobOnHold(WorkPlanningJobOnHoldRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ReopenWorkPlanningJob(ReopenWorkPlanningJobRequest request, CancellationToken token);
        Task<List<LinkedWorkPlanningEPermitResponse>> GetLinkedWorkPlanningEPermit(string vesselId, string workPlanningId, CancellationToken token);
        Task<WorkPlanningTrackerDetailResponse> GetWorkPlanningTrackerData(string vesselId, string workPlanningId, CancellationToken token);
        Task<List<SimultaneousJobDetailResponse>> GetWorkPlanningSimultaneousJobs(WorkPlanningSimultaneousJobRequest request, CancellationToken token);
        /// <summary>
        /// Takes the vessel and the second id as separate strings and returns a string whose
        /// contents the contract does not define.
        /// </summary>
        Task<string> CheckEpermitApplicableOnVessel(string vesselId, string epermitVlkId, CancellationToken token);
        Task<List<LinkedWorkPlanningDetailResponse>> GetLinkedWorkPlanning(LinkedWorkPlanningDetailRequest request, CancellationToken token);
        Task<WorkPlanningDetailResponse> GetWorkPlanningDetailForCopy(string vesselId, string workPlanningId, CancellationToken token);
        Task<UpdateResponse<bool>> ChangePerformingAuthority(ChangePerformingAuthorityRequest request, CancellationToken token);
        Task<List<WorkPlanningStatusTrackerStepDetailResponse>> GetWorkPlanningStatusTrackerStepDetail(WorkPlanningStatusTrackerStepDetailRequest request, CancellationToken token);
        /// <summary>
        /// The request and response names resolve through the using aliases to the
        /// PlannedMaintenance contract types, not to any same-named type in another imported
        /// namespace. The Obsolete attribute makes code that calls this member get a warning.
        /// </summary>
        [Obsolete]
        Task<List<MappedSafetyPrecautionResponse>> GetMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token);
        /// <summary>
        /// Also marked Obsolete, and it takes the same aliased request type as the getter above.
        /// </summary>
        [Obsolete]
        Task<UpdateResponse<bool>> SaveMappedSafetyPrecaution(MappedSafetyPrecautionRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveCOWAwaitingAreaAuthorityApprovalDetail(COWAwaitingAreaAuthorityApprovalRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> CancelWorkPlanningJob(CancelWorkPlanningJobRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by a ppwId string rather than the vessel and work-planning pair used elsewhere,
        /// and it returns a plain list of strings.
        /// </summary>
        Task<List<string>> GetCOWControlRights(string ppwId, CancellationToken token);
        Task<List<COWStatusTrackerPossibleActionDetailResponse>> GetCOWStatusTrackerPossibleActionDetail(COWStatusTrackerPossibleActionDetailRequest request, CancellationToken token);
        Task<List<AuthorityCrewResponse>> GetAuthorityCrew(string vesId, CancellationToken token);
        /// <summary>
        /// Shares its request and response types with GetMappedAuthorityCrewList below.
        /// </summary>
        Task<List<CertifiedCrewListResponse>> GetCertifiedCrewList(CertifiedCrewListRequest request, CancellationToken token);
        /// <summary>
        /// Like UpdateWorkPlanningStatus, its UpdateResponse wraps the request type that was sent.
        /// </summary>
        Task<UpdateResponse<SaveCrewAuthorityRequest>> SaveCrewAuthorityMapping(SaveCrewAuthorityRequest request, CancellationToken token);
        Task<List<CertifiedCrewListResponse>> GetMappedAuthorityCrewList(CertifiedCrewListRequest request, CancellationToken token);
        /// <summary>
        /// Removal returns only a bool in its UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteCrewAuthorityMapping(DeleteCrewAuthorityRequest request, CancellationToken token);
        Task<List<CrewAuthorityMappingDetailResponse>> GetCrewAuthorityMappingDetail(CrewAuthorityMappingDetailRequest request, CancellationToken token);
        Task<WorkPlanningDetailForWorkOrderResponse> GetWorkPlanningDetailForWorkOrder(WorkPlanningDetailForWorkOrderRequest request, CancellationToken token);
        Task<List<WorkPlanningReportDetailResponse>> GetWorkPlanningList(WorkPlanningReportDetailRequest request, CancellationToken token);
        /// <summary>
        /// Like the other review and save calls, its only result is a bool inside an
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> SaveWorkPlanningReviewDetail(SaveWorkPlanningReviewDetailRequest request, CancellationToken token);
    }
}
