/*
 * Declares the asynchronous contract callers use to read and write office management-of-change
 * records: dashboards, paged lists and statistics, risk assessments, hazards, approvals,
 * implementation, closure, documents, task breakdowns, task escalations and their reviews, and
 * status tracking. Every member returns a Task and takes a CancellationToken as its last argument.
 * Reads mostly take a string identifier or a request object and return a detail object or a list.
 * Writes return an UpdateResponse that wraps either the written type or a bool. Several signatures
 * write their types fully qualified, and two using aliases below pin bare names to the
 * Marine.OfficeMoc model namespace.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using OfficeMOCTaskBreakDownCommentHistory = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownCommentHistory;
using OfficeManagementOfChangeDashboardRequest = EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeManagementOfChangeDashboardRequest;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IOfficeMOCServiceCoreAPI
    {
        /// <summary>
        /// The request is the aliased OfficeMoc type, the same type that
        /// GetMarineOfficeMOCDashboardDetail names fully qualified.
        /// </summary>
        Task<List<OfficeManagementOfChangeDashboardResponse>> GetOfficeMOCDashboardDetail(OfficeManagementOfChangeDashboardRequest request, CancellationToken token);

        /// <summary>
        /// Paging is added by wrapping the detail request in CorePagedRequest, and the list comes
        /// back inside a PagedResponse; GetOfficeMocStatistics takes the same request type without
        /// the wrapper.
        /// </summary>
        Task<PagedResponse<List<OfficeManagementOfChangeDetailResponse>>> GetOfficeMOCDetailsPaged(CorePagedRequest<OfficeManagementOfChangeDetailRequest> request, CancellationToken token);

        /// <summary>
        /// Several lookup types can be requested in one call by passing a list of their codes.
        /// </summary>
        Task<List<OfficeMOCAttributeLookup>> GetOfficeMOCAttributeLookup(List<MOCAttributeLookupType> lookupCodes, CancellationToken token);

        /// <summary>
        /// Adding and editing share one method, so the two cases can only be told apart from the
        /// record itself; refetchAfterSave is passed through alongside it.
        /// </summary>
        Task<UpdateResponse<OfficeManagementOfChangeDetail>> AddEditOfficeMOCDetail(OfficeManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token);

        Task<List<OfficeMOCRiskAssessmentDetail>> GetOfficeMOCRiskAssessmentDetail(EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC.OfficeMOCRiskAssessmentRequest request, CancellationToken token);

        /// <summary>
        /// Mapping, creating and removing risk assessments are separate members: mapping returns
        /// the detail, while creation and removal return only a bool result.
        /// </summary>
        Task<UpdateResponse<OfficeMOCRiskAssessmentDetail>> OfficeMOCMapRiskAssessment(OfficeMOCRiskAssessmentDetail riskAssessmentDetail, CancellationToken token);

        Task<UpdateResponse<bool>> OfficeMOCRemoveRiskAssessment(string mocRiskAssessmentId, CancellationToken token);

        Task<List<OfficeMOCRiskAssessmentDetail>> GetOfficeMocRiskAssessmentSummary(string modId, CancellationToken token);

        Task<OfficeMOCHazardDetail> GetOfficeMOCHazardAdditionalDetail(string mohId, CancellationToken token);

        Task<OfficeManagementOfChangeDetail> GetOfficeMocDetail(string modId, CancellationToken token);

        /// <summary>
        /// Returns the same type that ApproveOfficeMOC and ApproveRAForOfficeMoc accept, so a
        /// caller can read a record, change it and pass it back.
        /// </summary>
        Task<OfficeMOCApprovalDetail> GetOfficeMocApprovalDetail(string modId, CancellationToken token);

        Task<UpdateResponse<OfficeMOCApprovalDetail>> ApproveOfficeMOC(OfficeMOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token);

        Task<UpdateResponse<OfficeMOCApprovalDetail>> ApproveRAForOfficeMoc(OfficeMOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token);


        Task<UpdateResponse<OfficeMOCHazardDetail>> AddEditOfficeMocAdditionalHazard(OfficeMOCHazardDetail request, CancellationToken token);

        Task<UpdateResponse<bool>> RemoveOfficeMocAdditionalHazard(string mohId, CancellationToken token);

        /// <summary>
        /// Returns the type that OfficeImplementChangeRequest accepts, in the same read-then-save
        /// shape as approvals and closure.
        /// </summary>
        Task<OfficeMocImplementationDetail> GetOfficeMocImplementationDetail(string modId, CancellationToken token);

        Task<UpdateResponse<OfficeMocImplementationDetail>> OfficeImplementChangeRequest(OfficeMocImplementationDetail dto, bool refetchAfterSave, CancellationToken token);

        Task<List<OfficeMocCrewDetail>> GetOfficeCrewForChangeRequest(string vesselId, CancellationToken token);

        Task<UpdateResponse<OfficeMocClosureDetails>> CloseOfficeChangeRequest(OfficeMocClosureDetails dto, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Returns the type that CloseOfficeChangeRequest accepts.
        /// </summary>
        Task<OfficeMocClosureDetails> GetOfficeMocChangeReqClosureDetail(string modId, CancellationToken token);

        Task<UpdateResponse<bool>> CreateOfficeMocRiskAssessment(OfficeMOCRiskAssessmentMapping dto, CancellationToken token);

        Task<OfficeManagementOfChangeDetailResponse> GetOfficeMocDetailById(string modId, CancellationToken token);

        Task<List<OfficeMOCStatistics>> GetOfficeMocStatistics(OfficeManagementOfChangeDetailRequest request, CancellationToken token);

        Task<List<OfficeMocStatusDetail>> GetOfficeMocStatusTracker(string modId, CancellationToken token);

        Task<UpdateResponse<List<OfficeMocDocumentDetail>>> SaveOfficeMocDocument(List<OfficeMocDocumentDetail> dto, bool refetchAfterSave, CancellationToken token);

        Task<List<OfficeMocDocumentDetail>> GetOfficeMocDocument(string modId, CancellationToken token);

        /// <summary>
        /// Toggles the active state by hazard id and flag, without sending the whole hazard record.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateOfficeMocHazardStatus(string mohId, bool isActive, CancellationToken token);

        /// <summary>
        /// Takes the same OfficeMOCHazardDetail type as AddEditOfficeMocAdditionalHazard but adds
        /// the refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<OfficeMOCHazardDetail>> AddEditOfficeMocFCM(OfficeMOCHazardDetail hazardData, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// The target status is passed as a string id, not as an enumeration.
        /// </summary>
        Task<UpdateResponse<bool>> OfficeMocSubmitForApproval(string modId, string statusId, CancellationToken token);

        Task<UpdateResponse<bool>> ChangeOfficeMocStatus(EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC.ChangeOfficeMocStatusRequest request, CancellationToken token);

        Task<List<OfficeMocAuditLogDetail>> GetOfficeMocAuditLog(string modId, CancellationToken token);

        /// <summary>
        /// The functionality argument is nullable, so callers may pass null; the rights come back
        /// as plain strings.
        /// </summary>
        Task<List<string>> GetOfficeMOCControlRights(string modId, WorkFlowFunctionalityEnum? functionality, CancellationToken token);

        Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTaskBreakdownList(string modId, CancellationToken token);

        Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTaskBreakdownHierarchy(string modId, CancellationToken token);

        Task<List<Lookup>> GetVesselResponsibilityTypeForOfficeMOC(CancellationToken token);

        Task<OfficeMOCTaskBreakDownDetail> GetOfficeMOCTaskBreakDownDetail(string taskBreakDownId, CancellationToken token);

        /// <summary>
        /// One request may save several task breakdown rows, which is why the response wraps a
        /// list.
        /// </summary>
        Task<UpdateResponse<List<OfficeMOCTaskBreakDownDetail>>> AddEditOfficeMOCTaskBreakdownDetail(EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC.MOCTaskBreakdownRequest request, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Unlike the other task breakdown reads, this one needs a vessel id as well as the task
        /// breakdown id.
        /// </summary>
        Task<List<OfficeMOCTaskBreakDownCommentHistory>> GetOfficeMOCTaskBreakdownCommentHistory(string taskBreakDownId, string vesselId, CancellationToken token);

        Task<List<OfficeTaskBreakDownHierarchyResponse>> GetOfficeTaskBreakDownHierarchy(string taskBreakDownId, CancellationToken token);

        Task<OfficeMocTaskBreakDownHeaderDetail> GetOfficeMocTaskBreakDownHeaderDetail(string taskBreakDownId, CancellationToken token);

        Task<List<OfficeMOCTaskPermit>> GetOfficeMocTaskPermits(string taskBreakDownId, CancellationToken token);

        Task<List<OfficeMocTaskAction>> GetOfficeMocTaskActions(string taskBreakDownId, CancellationToken token);

        Task<UpdateResponse<OfficeMocTaskAction>> SaveOfficeMocTaskAction(OfficeMocTaskAction taskAction, bool refetchAfterSave, CancellationToken token);

        /// <summary>
        /// Saves escalations in bulk and returns the list, while
        /// UpdateOfficeMocTaskEscalationStatus below changes a single escalation.
        /// </summary>
        Task<UpdateResponse<List<OfficeMOCTaskEscalation>>> SaveOfficeMocTaskEscalation(OfficeMOCTaskEscalationSaveRequest request, CancellationToken token);

        Task<UpdateResponse<OfficeMOCTaskEscalation>> UpdateOfficeMocTaskEscalationStatus(OfficeMOCTaskEscalation request, CancellationToken token);

        Task<List<OfficeMOCTaskEscalation>> GetOfficeMocTaskEscalation(string modId, CancellationToken token);

         Task<List<OfficeMOCTaskBreakDownDetail>> GetOfficeMOCTasks(string modId, CancellationToken token);

        Task<UpdateResponse<OfficeCompleteMocTaskDetail>> CompleteOfficeMocTask(OfficeCompleteMocTaskDetail taskDetail, CancellationToken token);

        /// <summary>
        /// Returns the type that CompleteOfficeMocTask accepts, so the record can be loaded, filled
        /// in and submitted.
        /// </summary>
        Task<OfficeCompleteMocTaskDetail> GetOfficeMocTaskDetailToComplete(string mocTaskId, CancellationToken token);

        Task<OfficeMOCTaskEscalation> GetOfficeMocEscalationReviewDetail(OfficeMOCEscalationReviewRequest request, CancellationToken token);
        
        Task<List<OfficeMOCTaskEscalation>> GetOfficeMocEscalationReviewAccess(OfficeMOCEscalationReviewRequest request, CancellationToken token);

        /// <summary>
        /// Returns a bare bool rather than an UpdateResponse, so it reads state and does not write
        /// it.
        /// </summary>
        Task<bool> ValidateTaskStatusForCloseOfficeMOC(string modId, CancellationToken token);

        Task<List<OfficeMOCLandingDetailResponse>> GetOfficeMOCLandingStatisticDetail(OfficeMOCLandingDetailRequest request, CancellationToken token);

        Task<List<OfficeEscalationAwaitingApprovalResponse>> GetOfficeMOCEscalationAwaitingApprovalDetail(CancellationToken token);

        Task<UpdateResponse<bool>> SubmitOfficeMOCStakeholderReview(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocReviewStakeholderRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> SubmitOfficeMOCApproverReview(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocApproveChangeRequest request, CancellationToken token);

        Task<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocApproverStakeholderEnabilityResponse> GetOfficeMOCApproverStakeholderEnability(string modId, CancellationToken token);

        Task<WorkflowAvailableControlRightsResponse> GetOfficeMOCTaskControlRights(string modId, CancellationToken token);

        Task<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCEscalationReviewResponse> GetOfficeMOCEscalationReviewerEnability(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCEscalationReviewRequest request, CancellationToken token);

        /// <summary>
        /// Keyed by a string id named medId, unlike the modId used by
        /// GetOfficeMocRiskAssessmentSummary.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCRiskAssessmentDetail>> GetOfficeEscalationRiskAssessmentSummary(string medId, CancellationToken token);

        Task<List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskEscalation>> GetOfficeMOCTaskEscalationsForReview(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCEscalationReviewRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> SaveMocTaskEscalationReview(EvraTo.Framework.Common.Model.Marine.OfficeMoc.SaveMocTaskEscalationReviewRequest request, CancellationToken token);

        Task<List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCTaskBreakDownDetail>> GetOfficeMOCEscalationTaskList(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCEscalationTaskListRequest request, CancellationToken token);

        /// <summary>
        /// Takes the same request type as GetOfficeMOCDashboardDetail, written fully qualified
        /// here.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeManagementOfChangeDashboardResponse>> GetMarineOfficeMOCDashboardDetail(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeManagementOfChangeDashboardRequest request, CancellationToken token);

        /// <summary>
        /// Takes a request object, whereas GetOfficeMocStatusTracker takes only the modId string.
        /// </summary>
        Task<List<EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocStatusDetail>> GetMarineOfficeMocStatusTracker(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMOCStatusTrackerRequest request, CancellationToken token);

        /// <summary>
        /// Returns MarineLookup items, a different type from the Lookup list returned by
        /// GetVesselResponsibilityTypeForOfficeMOC.
        /// </summary>
        Task<List<MarineLookup>> GetOfficeMOCStatusList(CancellationToken token);
    }
}
