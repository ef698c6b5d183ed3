/*
 * Declares an asynchronous contract for reading and changing MOC records and the items attached to
 * them: details, lookups, risk assessments, hazards, approval, implementation, closure, documents,
 * task breakdowns, escalations and linked records. Every member returns a Task and takes a
 * CancellationToken as its last parameter, so any pending call can be cancelled. Reads return the
 * item or a list of items directly, while writes return an UpdateResponse that wraps the saved
 * item, a list, or a bool. Most records are addressed by plain string identifiers rather than
 * typed keys.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.VesselMOC;
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IVesselMOCServiceCoreAPI
    {
        /// <summary>
        /// The only paged member: the filter travels inside CorePagedRequest, and the rows come
        /// back as a List inside a PagedResponse.
        /// </summary>
        Task<PagedResponse<List<ManagementOfChangeDetailResponse>>> GetMOCDetailsPaged(CorePagedRequest<ManagementOfChangeDetailRequest> pageRequest, CancellationToken token);
        /// <summary>
        /// One call can ask for several lookup types at once, and all the results come back in a
        /// single flat list.
        /// </summary>
        Task<List<MOCAttributeLookup>> GetMOCAttributeLookup(List<MOCAttributeLookupType> lookupCodes, CancellationToken token);
        /// <summary>
        /// Writes that take refetchAfterSave receive the flag next to the payload; the interface
        /// does not say how it affects the returned data.
        /// </summary>
        Task<UpdateResponse<ManagementOfChangeDetail>> AddEditMOCDetail(ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<MOCRiskAssessmentDetail>> MOCMapRiskAssessment(MOCRiskAssessmentDetail riskAssessmentDetail, CancellationToken token);
        /// <summary>
        /// Removals and status updates return UpdateResponse&lt;bool&gt; rather than the changed
        /// record, so a caller that needs fresh data must read it again.
        /// </summary>
        Task<UpdateResponse<bool>> MOCRemoveRiskAssessment(string mocRiskAssessmentId, CancellationToken token);
        /// <summary>
        /// Calls keyed by modId (here and below) take the identifier as a string, and nothing in
        /// the signature restricts its format.
        /// </summary>
        Task<List<MOCRiskAssessmentDetail>> GetMocRiskAssessmentSummary(string modId, CancellationToken token);
        /// <summary>
        /// Hazard-level calls take a mohId, which is a different key from the modId used for the
        /// parent record.
        /// </summary>
        Task<MOCHazardDetail> GetMOCHazardAdditionalDetail(string mohId, CancellationToken token);
        Task<ManagementOfChangeDetail> GetMocDetail(string modId, CancellationToken token);
        Task<MOCApprovalDetail> GetMocApprovalDetail(string modId, CancellationToken token);
        Task<UpdateResponse<MOCApprovalDetail>> ApproveMOC(MOCApprovalDetail dto, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<MOCHazardDetail>> AddEditMocAdditionalHazard(MOCHazardDetail request, CancellationToken token);
        Task<UpdateResponse<bool>> RemoveMocAdditionalHazard(string mohId, CancellationToken token);
        Task<MocImplementationDetail> GetMocImplementationDetail(string modId, CancellationToken token);
        Task<UpdateResponse<MocImplementationDetail>> ImplementChangeRequest(MocImplementationDetail dto, bool refetchAfterSave, CancellationToken token);
        Task<List<MocCrewDetail>> GetCrewForChangeRequest(string vesselId, CancellationToken token);
        Task<UpdateResponse<MocClosureDetails>> CloseChangeRequest(MocClosureDetails dto, bool refetchAfterSave, CancellationToken token);
        Task<MocClosureDetails> GetMocChangeReqClosureDetail(string modId, CancellationToken token);
        Task<UpdateResponse<bool>> CreateMocRiskAssessment(MOCRiskAssessmentMapping dto, CancellationToken token);
        Task<ManagementOfChangeDetailResponse> GetMocDetailById(string modId, CancellationToken token);
        Task<List<MOCStatistics>> GetMocStatistics(ManagementOfChangeDetailRequest request, CancellationToken token);
        Task<List<MocStatusDetail>> GetMocStatusTracker(string modId, CancellationToken token);
        Task<UpdateResponse<List<MocDocumentDetail>>> SaveMocDocument(List<MocDocumentDetail> dto, bool refetchAfterSave, CancellationToken token);
        Task<List<MocDocumentDetail>> GetMocDocument(string modId, CancellationToken token);
        Task<UpdateResponse<bool>> UpdateMocHazardStatus(string mohId, bool isActive, CancellationToken token);
        /// <summary>
        /// Takes the same MOCHazardDetail type as AddEditMocAdditionalHazard, but also takes a
        /// refetchAfterSave flag.
        /// </summary>
        Task<UpdateResponse<MOCHazardDetail>> AddEditMocFCM(MOCHazardDetail hazardData, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Both the record and the target status are passed as strings, unlike ChangeMocStatus,
        /// which takes a request object.
        /// </summary>
        Task<UpdateResponse<bool>> MocSubmitForApproval(string modId, string statusId, CancellationToken token);
        Task<UpdateResponse<bool>> ChangeMocStatus(ChangeMocStatusRequest request, CancellationToken token);
        Task<List<MocAuditLogDetail>> GetMocAuditLog(string modId, CancellationToken token);
        /// <summary>
        /// The functionality filter is nullable, so a caller can pass null in place of a
        /// WorkFlowFunctionalityEnum value; the rights come back as plain strings.
        /// </summary>
        Task<List<string>> GetMOCControlRights(string modId, WorkFlowFunctionalityEnum? functionality, CancellationToken token);
        /// <summary>
        /// Returns the same element type as GetMOCTaskBreakdownHierarchy and GetMOCTasks; the three
        /// calls differ only in name and in the shape the implementation gives the list.
        /// </summary>
        Task<List<MOCTaskBreakDownDetail>> GetMOCTaskBreakdownList(string modId, CancellationToken token);
        Task<List<MOCTaskBreakDownDetail>> GetMOCTaskBreakdownHierarchy(string modId, CancellationToken token);
        Task<List<Lookup>> GetVesselResponsibilityTypeForMOC(CancellationToken token);
        Task<MOCTaskBreakDownDetail> GetMOCTaskBreakDownDetail(string taskBreakDownId, CancellationToken token);
        Task<UpdateResponse<List<MOCTaskBreakDownDetail>>> AddEditMOCTaskBreakdownDetail(AddEditMOCTaskBreakdownDetailRequest request, CancellationToken token);
        /// <summary>
        /// Unlike the other task-breakdown reads, this one also needs a vesselId alongside the task
        /// breakdown identifier.
        /// </summary>
        Task<List<MOCTaskBreakDownCommentHistory>> GetMOCTaskBreakdownCommentHistory(string taskBreakDownId, string vesselId, CancellationToken token);
        Task<List<MOCTaskPermit>> GetMocTaskPermits(string taskBreakDownId, CancellationToken token);
        Task<List<MocTaskAction>> GetMocTaskActions(string taskBreakDownId, CancellationToken token);
        Task<UpdateResponse<MocTaskAction>> SaveMocTaskAction(MocTaskAction taskAction, bool refetchAfterSave, CancellationToken token);
        Task<UpdateResponse<List<MOCTaskEscalation>>> SaveMocTaskEscalation(MOCTaskEscalationSaveRequest request, CancellationToken token);
        Task<UpdateResponse<MOCTaskEscalation>> UpdateMocTaskEscalationStatus(MOCTaskEscalation request, CancellationToken token);
        Task<List<MOCTaskEscalation>> GetMocTaskEscalation(string modId, CancellationToken token);
        Task<List<MOCTaskBreakDownDetail>> GetMOCTasks(string modId, CancellationToken token);
        Task<UpdateResponse<CompleteMocTaskDetail>> CompleteMocTask(CompleteMocTaskDetail taskDetail, CancellationToken token);
        Task<CompleteMocTaskDetail> GetMocTaskDetailToComplete(string mocTaskId, CancellationToken token);
        /// <summary>
        /// The escalation reads here and below share MOCEscalationReviewRequest, so one request
        /// object can be reused across them.
        /// </summary>
        Task<MOCTaskEscalation> GetMocEscalationReviewDetail(MOCEscalationReviewRequest request, CancellationToken token);
        Task<List<MOCTaskEscalation>> GetMOCTaskEscalationListDetails(MOCEscalationReviewRequest request, CancellationToken token);
        Task<List<MOCTaskEscalation>> GetMocEscalationReviewAccess(MOCEscalationReviewRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool rather than an UpdateResponse, so it reports a check result and
        /// carries no save outcome.
        /// </summary>
        Task<bool> ValidateTaskStatusForCloseMOC(string modId, CancellationToken token);
        Task<List<MOCLandingDetailResponse>> GetMOCLandingStatisticDetail(MOCLandingDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter at all, only the token.
        /// </summary>
        Task<List<EscalationAwaitingApprovalResponse>> GetMOCEscalationAwaitingApprovalDetail(CancellationToken token);
        /// <summary>
        /// Keyed by a medId, not by the modId used in GetMocRiskAssessmentSummary, yet it returns
        /// the same MOCRiskAssessmentDetail list.
        /// </summary>
        Task<List<MOCRiskAssessmentDetail>> GetEscalationRiskAssessmentSummary(string medId, CancellationToken token);
        Task<List<MOCTaskEscalation>> GetMOCTaskEscalationsForReview(MOCEscalationReviewRequest request, CancellationToken token);
        /// <summary>
        /// Saves a batch of review entries in one call and reports a single bool outcome for the
        /// whole list.
        /// </summary>
        Task<UpdateResponse<bool>> SaveMocTaskEscalationReview(List<MOCReviewEscalationDetail> request, CancellationToken token);
        Task<UpdateResponse<ManagementOfChangeDetail>> ManageMOCStakeholderDetails(ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// The linked-record reads here, below and in GetLinkedPermits share
        /// LinkedModuleDetailRequest, so one request can query defects, orders and permits.
        /// </summary>
        Task<List<LinkedDefectWorkOrderDetail>> GetLinkedDefectWorkOrdersForMOC(LinkedModuleDetailRequest request, CancellationToken token);
        Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrdersForMOC(LinkedModuleDetailRequest request, CancellationToken token);
        Task<UpdateResponse<ManagementOfChangeDetail>> ManageMOCAttributeDetails(ManagementOfChangeDetail request, bool refetchAfterSave, CancellationToken token);
        /// <summary>
        /// Returns a bool outcome wrapped in UpdateResponse, like the other updates that return no
        /// entity.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateRescheduleWorkOrderMocOnRwd(UpdateRescheduleWorkOrderMocOnRwdRequest request, CancellationToken token);
        Task<List<LinkedPermitDetails>> GetLinkedPermits(LinkedModuleDetailRequest request, CancellationToken token);
    }
}
