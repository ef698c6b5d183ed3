/*
 * Client-side wrappers for a remote service covering crew work and rest hours, inspections and
 * findings, risk assessments, bookmarks and defect work orders. Each method forwards one typed
 * call to one named endpoint and returns whatever the base class's call yields, typed as its
 * reply. Two transports appear: PostAsJSon sends a request object as the body, with the reply type
 * first and the body type second, and Get fills a {0} query template with a single id. Save-style
 * calls add a refetchAfterSave query flag. The methods share no state of their own beyond reading
 * the base addresses PostURL and PostURLV2, and the class enforces no call order.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.Inspections;
    using EvraTo.Contracts.Custom.Risk_Assessment;
    using EvraTo.Contracts.Custom.WorkAndRest;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.VesselDetails;

    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// The filter travels inside a CorePagedRequest wrapper and the list returns inside a
        /// PagedResponse wrapper, unlike GetOnboardCrewMemberDetail, which sends the same filter
        /// bare.
        /// </summary>
        public async Task<PagedResponse<List<CrewWorkHistoryResponse>>> GetCrewWorkHistoryDetail(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token)
        {
            // The endpoint name is appended straight to PostURL with no separator, so PostURL must
            // already end with whatever path separator the route needs, or every call in this
            // class would target a malformed address.
            return await PostAsJSon<PagedResponse<List<CrewWorkHistoryResponse>>, CorePagedRequest<CrewWorkHistoryResquest>>(PostURL + "GetCrewWorkHistoryDetail", pageRequest, token);
        }

        /// <summary>
        /// The DTO goes in the body while refetchAfterSave rides on the query string, the same
        /// split every save-style method here uses.
        /// </summary>
        public async Task<UpdateResponse<RegimeDetail>> ChangeVesselRegime(RegimeDetail regimeDetail, bool refetchAfterSave, CancellationToken token)
        {
            // C# interpolation formats a bool as "True" or "False", so refetchAfterSave = true
            // targets "...ChangeVesselRegime?refetchAfterSave=True"; the server has to bind that
            // capitalised form.
            return await PostAsJSon<UpdateResponse<RegimeDetail>, RegimeDetail>($"{PostURL}ChangeVesselRegime?refetchAfterSave={refetchAfterSave}", regimeDetail, token);
        }

        /// <summary>
        /// Returns a bare list, while SaveRankDefaultHourDetail below accepts the same
        /// List&lt;RankDefaultHours&gt; type, so a fetched list can be edited and posted back
        /// whole.
        /// </summary>
        public async Task<List<RankDefaultHours>> GetRankDefaultHourDetail(GetRankDefaultHourDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RankDefaultHours>, GetRankDefaultHourDetailRequest>(PostURL + "GetRankDefaultHourDetail", request, token);
        }

        /// <summary>
        /// The whole list is one request body and the reply wraps the saved list in UpdateResponse
        /// rather than returning it bare.
        /// </summary>
        public async Task<UpdateResponse<List<RankDefaultHours>>> SaveRankDefaultHourDetail(List<RankDefaultHours> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<RankDefaultHours>>, List<RankDefaultHours>>($"{PostURL}SaveRankDefaultHourDetail?refetchAfterSave={refetchAfterSave}", request, token);
        }

        /// <summary>
        /// Reuses the work-history filter type but without a paging wrapper, so the reply holds the
        /// full list in one call; GetOnboardCrewMemberList is the paged form.
        /// </summary>
        public async Task<List<OnboardCrewMemberDetail>> GetOnboardCrewMemberDetail(CrewWorkHistoryResquest request, CancellationToken token)
        {
            return await PostAsJSon<List<OnboardCrewMemberDetail>, CrewWorkHistoryResquest>(PostURL + "GetOnboardCrewMemberDetail", request, token);
        }

        public async Task<PagedResponse<List<OnboardCrewMemberDetail>>> GetOnboardCrewMemberList(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OnboardCrewMemberDetail>>, CorePagedRequest<CrewWorkHistoryResquest>>(PostURL + "GetOnboardCrewMemberList", pageRequest, token);
        }

        /// <summary>
        /// Fetches a month as CrewMonthHistory, yet the save and commit calls below post a
        /// SaveHoursDetail, so callers build that DTO rather than sending the fetched object back.
        /// </summary>
        public async Task<CrewMonthHistory> GetCrewMonthHistory(CrewMonthHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<CrewMonthHistory, CrewMonthHistoryRequest>(PostURL + "GetCrewMonthHistory", request, token);
        }

        /// <summary>
        /// Save and commit share body type, reply type and query flag; only the endpoint name
        /// differs, so calling the wrong one compiles cleanly and sends the same data to the other
        /// action.
        /// </summary>
        public async Task<UpdateResponse<SaveHoursDetail>> SaveCrewMonthHistory(SaveHoursDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SaveHoursDetail>, SaveHoursDetail>($"{PostURL}SaveCrewMonthHistory?refetchAfterSave={refetchAfterSave}", dto, token);
        }

        public async Task<UpdateResponse<SaveHoursDetail>> CommitCrewMonthHistory(SaveHoursDetail dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SaveHoursDetail>, SaveHoursDetail>($"{PostURL}CommitCrewMonthHistory?refetchAfterSave={refetchAfterSave}", dto, token);
        }

        /// <summary>
        /// Single-record counterpart of GetRankDefaultHourDetail, returning one RankDefaultHours
        /// instead of a list.
        /// </summary>
        public async Task<RankDefaultHours> GetRankDefaultHour(GetRankDefaultHourRequest request, CancellationToken token)
        {
            return await PostAsJSon<RankDefaultHours, GetRankDefaultHourRequest>(PostURL + "GetRankDefaultHour", request, token);
        }

        /// <summary>
        /// Get takes the token first, then a template with a {0} placeholder and the id as a
        /// separate argument; the id is never concatenated into the string here.
        /// </summary>
        public async Task<InspectionOmvScreeningLite> GetScreeningDetailForOmvInspection(string inspectionId, CancellationToken token)
        {
            return await Get<InspectionOmvScreeningLite>(token, PostURL + "GetScreeningDetailForOmvInspection?inspectionId={0}", inspectionId);
        }

        /// <summary>
        /// Question search goes through the paged POST shape rather than a GET, so the request type
        /// carries the search criteria inside CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<InspectionReferenceQuestionResponse>>> SearchInspectionQuestionDetail(CorePagedRequest<InspectionReferenceQuestionRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InspectionReferenceQuestionResponse>>, CorePagedRequest<InspectionReferenceQuestionRequest>>(PostURL + "SearchInspectionQuestionDetail", pageRequest, token);
        }

        /// <summary>
        /// Returns every action under one finding as a list, keyed only by findingId.
        /// </summary>
        public async Task<List<FindingActionLite>> GetFindingActionsByFindingId(string findingId, CancellationToken token)
        {
            return await Get<List<FindingActionLite>>(token, PostURL + "GetFindingActionsByFindingId?findingId={0}", findingId);
        }

        /// <summary>
        /// Posts the whole FindingActionLite rather than an id, and the reply wraps that same type,
        /// so callers pass the object they already hold.
        /// </summary>
        public async Task<UpdateResponse<FindingActionLite>> DeleteFindingAction(FindingActionLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<FindingActionLite>, FindingActionLite>(PostURL + "DeleteFindingAction", item, token);
        }

        /// <summary>
        /// Takes InspectionFindingLite, the finding type, not FindingActionLite, and returns it
        /// wrapped in UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<InspectionFindingLite>> ReopenFindingAction(InspectionFindingLite item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InspectionFindingLite>, InspectionFindingLite>(PostURL + "ReopenFindingAction", item, token);
        }

        /// <summary>
        /// Returns a list keyed by inspection, whereas GetInspectionOmvScreeningById below returns
        /// one screening keyed by its own id; GetScreeningDetailForOmvInspection also returns one
        /// screening but takes an inspection id.
        /// </summary>
        public async Task<List<InspectionOmvScreeningLite>> GetInspectionOmvScreeningsByInspectionId(string inspectionId, CancellationToken token)
        {
            return await Get<List<InspectionOmvScreeningLite>>(token, PostURL + "GetInspectionOmvScreeningsByInspectionId?inspectionId={0}", inspectionId);
        }

        public async Task<InspectionOmvScreeningLite> GetInspectionOmvScreeningById(string screeningId, CancellationToken token)
        {
            return await Get<InspectionOmvScreeningLite>(token, PostURL + "GetInspectionOmvScreeningById?screeningId={0}", screeningId);
        }

        /// <summary>
        /// Only answers yes or no and deletes nothing, so a caller that wants the deletion makes a
        /// further call after checking the result.
        /// </summary>
        public async Task<bool> ValidateCanDeleteFinding(string findingId, CancellationToken token)
        {
            return await Get<bool>(token, PostURL + "ValidateCanDeleteFinding?findingId={0}", findingId);
        }

        /// <summary>
        /// Like DeleteFindingAction, sends the full entity as the body and gets it back inside
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<Inspection>> DeleteInspection(Inspection item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Inspection>, Inspection>(PostURL + "DeleteInspection", item, token);
        }

        public async Task<ValidateInspectionReportResponse> ValidateVesselInspectionReport(ValidateInspectionReportRequest request, CancellationToken token)
        {
            return await PostAsJSon<ValidateInspectionReportResponse, ValidateInspectionReportRequest>(PostURL + "ValidateVesselInspectionReport", request, token);
        }

        /// <summary>
        /// Both overview queries post a request object and return bare lists, with no paging
        /// wrapper.
        /// </summary>
        public async Task<List<InspectionOverviewPendingClosureResponse>> GetIMOverviewPendingClosureDetail(InspectionOverviewPendingClosureRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionOverviewPendingClosureResponse>, InspectionOverviewPendingClosureRequest>(PostURL + "GetIMOverviewPendingClosureDetail", request, token);
        }

        public async Task<List<InspectionOverviewStatisticResponse>> GetInspectionOverviewStatisticDetail(InspectionOverviewStatisticRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InspectionOverviewStatisticResponse>, InspectionOverviewStatisticRequest>(PostURL + "GetInspectionOverviewStatisticDetail", request, token);
        }

        public async Task<InspectionFindingLite> GetInspectionFindingById(string inspectionFindingId, CancellationToken token)
        {
            return await Get<InspectionFindingLite>(token, PostURL + "GetInspectionFindingById?inspectionFindingId={0}", inspectionFindingId);
        }

        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt; rather than the plain bool ValidateCanDeleteFinding
        /// uses, so callers read the flag from inside the wrapper.
        /// </summary>
        public async Task<UpdateResponse<bool>> IsRAExist(string vesselId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, PostURL + "IsRAExist?vesselId={0}", vesselId);
        }

        public async Task<VesselRiskAssessmentSummary> GetVesselRiskAssessmentSummary(RiskAssessmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselRiskAssessmentSummary, RiskAssessmentRequest>(PostURL + "GetVesselRiskAssessmentSummary", request, token);
        }

        /// <summary>
        /// Paged listing of assessments; GetVesselRiskAssessmentSummary above returns a single
        /// summary for a non-paged RiskAssessmentRequest.
        /// </summary>
        public async Task<PagedResponse<List<VesselRiskAssessmentList>>> GetVesselRiskAssessment(CorePagedRequest<RiskAssessmentPreviewRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselRiskAssessmentList>>, CorePagedRequest<RiskAssessmentPreviewRequest>>(PostURL + "GetVesselRiskAssessment", pageRequest, token);
        }

        /// <summary>
        /// This and the next two GETs all key on the same riskAssessmentVesselId, returning general
        /// detail, hazards and office reviews as separate calls.
        /// </summary>
        public async Task<RiskAssessmentGeneralDetail> GetRiskAssessmentGeneralDetail(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<RiskAssessmentGeneralDetail>(token, PostURL + "GetRiskAssessmentGeneralDetail?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        public async Task<List<HazardsDetail>> GetRiskAssessmentHazardDetail(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<List<HazardsDetail>>(token, PostURL + "GetRiskAssessmentHazardDetail?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        public async Task<List<RiskAssessmentOfficeReview>> GetRAOfficeReview(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<List<RiskAssessmentOfficeReview>>(token, PostURL + "GetRAOfficeReview?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        /// <summary>
        /// The reply is the hazard as HazardsDetail, not the status request that was sent.
        /// </summary>
        public async Task<UpdateResponse<HazardsDetail>> UpdateHazardActiveStatus(UpdateHazardActiveStatusRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<HazardsDetail>, UpdateHazardActiveStatusRequest>($"{PostURL}UpdateHazardActiveStatus?refetchAfterSave={refetchAfterSave}", request, token);
        }

        /// <summary>
        /// The enum is wrapped into a BookmarkDetailRequest because the endpoint takes a JSON body,
        /// not a query string.
        /// </summary>
        public async Task<List<BookmarkDetail>> GetBookmarkDetail(BookmarkType Type, CancellationToken token)
        {
            var request = new BookmarkDetailRequest()
            {
                Type = Type
            };
            // The only call that builds its address from PostURLV2 instead of PostURL, so changing
            // one base address leaves bookmarks unaffected and vice versa.
            return await PostAsJSon<List<BookmarkDetail>, BookmarkDetailRequest>(PostURLV2 + "GetBookmarkDetail", request, token);
        }

        /// <summary>
        /// Create New Hazard For Given Generic Activity
        /// </summary>
        public async Task<UpdateResponse<HazardsDetail>> AddEditHazardDetail(HazardsDetail hazardDetails, bool refetchAfterSave, CancellationToken token)
        {
            // Adding and editing share one endpoint and one body type; the body alone
            // distinguishes the two cases.
            return await PostAsJSon<UpdateResponse<HazardsDetail>, HazardsDetail>($"{PostURL}AddEditHazardDetail?refetchAfterSave={refetchAfterSave}", hazardDetails, token);
        }

        /// <summary>
        /// Posts a GenericActivityDetail with the same refetchAfterSave pattern as the hazard save.
        /// </summary>
        public async Task<UpdateResponse<GenericActivityDetail>> SaveGenericActivity(GenericActivityDetail activityDetail, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<GenericActivityDetail>, GenericActivityDetail>($"{PostURL}SaveGenericActivity?refetchAfterSave={refetchAfterSave}", activityDetail, token);
        }

        /// <summary>
        /// Errors and comments for a transaction are read by the same wktId through two separate
        /// GETs.
        /// </summary>
        public async Task<List<CrewErrors>> GetTransactionErrors(string wktId, CancellationToken token)
        {
            return await Get<List<CrewErrors>>(token, PostURL + "GetTransactionErrors?wktId={0}", wktId);
        }

        public async Task<List<TransactionComments>> GetTransactionComments(string wktId, CancellationToken token)
        {
            return await Get<List<TransactionComments>>(token, PostURL + "GetTransactionComments?wktId={0}", wktId);
        }

        /// <summary>
        /// Saves one comment; SaveErrorComments below posts a list of the same type in a single
        /// call.
        /// </summary>
        public async Task<UpdateResponse<TransactionComments>> SaveTransactionComment(TransactionComments comment, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<TransactionComments>, TransactionComments>($"{PostURL}SaveTransactionComment?refetchAfterSave={refetchAfterSave}", comment, token);
        }

        /// <summary>
        /// The reply type ClearCrewHoursResponse is exactly the body type of
        /// ClearCrewHoursAfterSignOff, so its result can be posted straight back to perform the
        /// clear.
        /// </summary>
        public async Task<ClearCrewHoursResponse> GetCrewClearHoursDate(ClearCrewHoursRequest request, CancellationToken token)
        {
            return await PostAsJSon<ClearCrewHoursResponse, ClearCrewHoursRequest>(PostURL + "GetCrewClearHoursDate", request, token);
        }

        /// <summary>
        /// Sends no refetchAfterSave flag, unlike most writes here, and returns only a wrapped
        /// bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> ClearCrewHoursAfterSignOff(ClearCrewHoursResponse request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ClearCrewHoursResponse>(PostURL + "ClearCrewHoursAfterSignOff", request, token);
        }

        /// <summary>
        /// Approve and unapprove share signature, body and reply types; the list of wktIds goes as
        /// the body, and the reply wraps a list of strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> ApproveCrewMemberDetail(List<string> wktIds, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, List<string>>($"{PostURL}ApproveCrewMemberDetail?refetchAfterSave={refetchAfterSave}", wktIds, token);
        }

        public async Task<UpdateResponse<List<string>>> UnapproveCrewMemberDetail(List<string> wktIds, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, List<string>>($"{PostURL}UnapproveCrewMemberDetail?refetchAfterSave={refetchAfterSave}", wktIds, token);
        }

        /// <summary>
        /// Reuses CrewMonthHistoryRequest, so the same month request can drive both the hours and
        /// comment-history reads.
        /// </summary>
        public async Task<List<CommentHistoryResponse>> GetMonthlyCommentHistory(CrewMonthHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CommentHistoryResponse>, CrewMonthHistoryRequest>(PostURL + "GetMonthlyCommentHistory", request, token);
        }

        public async Task<UpdateResponse<List<TransactionComments>>> SaveErrorComments(List<TransactionComments> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<TransactionComments>>, List<TransactionComments>>($"{PostURL}SaveErrorComments?refetchAfterSave={refetchAfterSave}", request, token);
        }

        /// <summary>
        /// The defect calls below follow the same two shapes, typed request bodies for queries and
        /// writes and id-based GETs for single lookups.
        /// </summary>
        public async Task<List<LinkedDefect>> GetLinkedDefectForRequisition(GetLinkedDefectForRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedDefect>, GetLinkedDefectForRequisitionRequest>(PostURL + "GetLinkedDefectForRequisition", request, token);
        }

        /// <summary>
        /// Links a requisition to a defect through one DefectRequisition body, with the refetch
        /// flag on the query string.
        /// </summary>
        public async Task<UpdateResponse<DefectRequisition>> MapRequisitionToDefect(DefectRequisition request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<DefectRequisition>, DefectRequisition>($"{PostURL}MapRequisitionToDefect?refetchAfterSave={refetchAfterSave}", request, token);
        }

        public async Task<List<DefectDocument>> GetDefectWorkOrderDocument(GetDefectWorkOrderDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DefectDocument>, GetDefectWorkOrderDocumentRequest>(PostURL + "GetDefectWorkOrderDocument", request, token);
        }

        /// <summary>
        /// Reports a work order; GetDefectReportWOSummary below reads a summary by dwoId through a
        /// GET.
        /// </summary>
        public async Task<UpdateResponse<DefectReportWorkOrder>> ReportDefectWorkOrder(DefectReportWorkOrder dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<DefectReportWorkOrder>, DefectReportWorkOrder>($"{PostURL}ReportDefectWorkOrder?refetchAfterSave={refetchAfterSave}", dto, token);
        }

        public async Task<DefectReportWorkOrderSummary> GetDefectReportWOSummary(string dwoId, CancellationToken token)
        {
            return await Get<DefectReportWorkOrderSummary>(token, PostURL + "GetDefectReportWOSummary?dwoId={0}", dwoId);
        }

        /// <summary>
        /// Add and edit of a task share one endpoint, while deletion goes through DeleteDefectTask
        /// with its own request type.
        /// </summary>
        public async Task<UpdateResponse<DefectTask>> AddEditDefectTask(DefectTask request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<DefectTask>, DefectTask>($"{PostURL}AddEditDefectTask?refetchAfterSave={refetchAfterSave}", request, token);
        }

        public async Task<UpdateResponse<bool>> DeleteDefectTask(DeleteDefectTaskRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteDefectTaskRequest>(PostURL + "DeleteDefectTask", request, token);
        }

        /// <summary>
        /// Deletes the mapping between a task and a work order rather than either record itself,
        /// per its request type.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteMappedTaskWorkOrder(DeleteMappedTaskWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteMappedTaskWorkOrderRequest>(PostURL + "DeleteMappedTaskWorkOrder", request, token);
        }

        /// <summary>
        /// Takes only a vesselId by GET and returns the same DefectWorkBasketResponse list type as
        /// GetDefectRescheduleDetail.
        /// </summary>
        public async Task<List<DefectWorkBasketResponse>> GetDefectWithOutstandingOrder(string vesselId, CancellationToken token)
        {
            return await Get<List<DefectWorkBasketResponse>>(token, PostURL + "GetDefectWithOutstandingOrder?vesselId={0}", vesselId);
        }

        /// <summary>
        /// Same reply type as the outstanding-order query but with a posted request body, so both
        /// results can be handled by the same code.
        /// </summary>
        public async Task<List<DefectWorkBasketResponse>> GetDefectRescheduleDetail(GetDefectRescheduleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DefectWorkBasketResponse>, GetDefectRescheduleDetailRequest>(PostURL + "GetDefectRescheduleDetail", request, token);
        }
    }
}
