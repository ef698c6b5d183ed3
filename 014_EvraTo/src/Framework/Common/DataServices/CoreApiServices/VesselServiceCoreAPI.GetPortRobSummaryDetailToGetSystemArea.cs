/*
 * Wraps calls to a remote voyage-reporting, maintenance and risk API, and each method sends one
 * HTTP request and returns the deserialized result. Every method awaits exactly one inherited
 * helper. Get is used for reads keyed by a single id or taking no input, and PostAsJSon for reads
 * whose criteria travel as a JSON body. Each URL is the PostURL or PostURLV2 prefix followed by an
 * endpoint name equal to the method name. These methods read no state except those two prefixes
 * and write none, so they can be called in any order, and each passes its CancellationToken on to
 * the helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Common;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.VesselDetails;
using System.Threading;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Risk_Assessment;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {

        #region VoyageReporting

        /// <summary>
        /// Reads the ROB and draft summary for one position by building the query with plain string
        /// concatenation, so posId goes into the URL exactly as given. For example, posId "P7"
        /// yields PostURL + "GetPortRobSummaryDetail?posId=P7", and a null posId concatenates as
        /// empty, leaving "posId=" with no value.
        /// </summary>
        public async Task<PortRobDraftSummary> GetPortRobSummaryDetail(string posId, CancellationToken token)
        {
            return await Get<PortRobDraftSummary>(token, PostURL + "GetPortRobSummaryDetail?posId=" + posId, token);
        }

        public async Task<PortTugEventDetail> GetPortTugEventDetail(string eventId, CancellationToken token)
        {
            // The doubled braces are escapes inside the interpolated string, so the URL text ends
            // in a literal "eventId={0}" and eventId is handed to Get as a separate argument
            // rather than spliced into the string here.
            return await Get<PortTugEventDetail>(token, $"{PostURL}GetPortTugEventDetail?eventId={{0}}", eventId);
        }

        //To get POS activity types  (i.e. noon report, port arrival report.....)
        public async Task<List<PosActivityType>> GetPosActivityType(PosActivityTypeLookupCode posActivityType, CancellationToken token)
        {
            // The single lookup code is wrapped in a request object because this endpoint takes a
            // JSON body even for one value, and the call goes to the PostURLV2 prefix, not
            // PostURL.
            GetPosActivityTypeRequest request = new GetPosActivityTypeRequest { LookupCode = posActivityType };
            return await PostAsJSon<List<PosActivityType>, GetPosActivityTypeRequest>($"{PostURLV2}GetPosActivityType", request, token);
           
        }

        public async Task<List<Lookup>> GetPosAttributeBasedOnParamMapping(GetPosAttributeBasedOnParamMappingRequest request, CancellationToken token)
        {
            // The caller's request object is forwarded unchanged as the body; no field is filled
            // in or checked in this method.
            return await PostAsJSon<List<Lookup>, GetPosAttributeBasedOnParamMappingRequest>($"{PostURL}GetPosAttributeBasedOnParamMapping", request, token);
        }

        public async Task<List<Lookup>> GetPosAttributeLookup(List<PosAttributeLookupCode> request, CancellationToken token)
        {
            // The whole list of codes is placed in LstLookupCodes and sent in one request to the
            // V2 prefix, so several codes cost a single round trip.
            PosAttributeLookupRequest req = new PosAttributeLookupRequest { LstLookupCodes = request };
            return await PostAsJSon<List<Lookup>, PosAttributeLookupRequest>($"{PostURLV2}GetPosAttributeLookup", req, token);
        }

        public async Task<List<POSBunkeringFuelDetailResponse>> GetPOSBunkeringFuelDetail(POSBunkeringFuelDetailRequest request, CancellationToken token)
        {
            // PostAsJSon takes the response type first and the request type second, which the
            // return type of each method here confirms; swapping them would no longer compile
            // against the declared result.
            return await PostAsJSon<List<POSBunkeringFuelDetailResponse>, POSBunkeringFuelDetailRequest>($"{PostURL}GetPOSBunkeringFuelDetail", request, token);
        }

        public async Task<SeaPassageBreak> GetPosSeaBreakByPosSeaBreakId(string spbId, CancellationToken token)
        {
            // Same literal {0} query form as GetPortTugEventDetail, with spbId passed after the
            // format string.
            return await Get<SeaPassageBreak>(token, $"{PostURL}GetPosSeaBreakByPosSeaBreakId?spbId={{0}}", spbId);
        }

        public async Task<PostponementSetupResponse> GetPostponementSetupDetails(PostponementSetupRequest request, CancellationToken token)
        {
            // Postponement setup is fetched with POST because the criteria are a request object,
            // and a single PostponementSetupResponse comes back rather than a list.
            return await PostAsJSon<PostponementSetupResponse, PostponementSetupRequest>($"{PostURL}GetPostponementSetupDetails", request, token);
        }

        public async Task<PostponeWODetail> GetPostponeWorkOrderDetail(GetPostponeWorkOrderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<PostponeWODetail, GetPostponeWorkOrderDetailRequest>($"{PostURL}GetPostponeWorkOrderDetail", request, token);
        }

        public async Task<List<Lookup>> GetPosTradeType(CancellationToken token)
        {
            // Takes no input, so Get receives only the token and a bare URL with no query string
            // and no value argument.
            return await Get<List<Lookup>>(token, $"{PostURL}GetPosTradeType");
        }

        public async Task<List<Lookup>> GetPosTradeTypeForVoyage(string vesselId, CancellationToken token)
        {
            // Returns the same List<Lookup> shape as GetPosTradeType but from a separate endpoint,
            // with vesselId sent as the {0} argument.
            return await Get<List<Lookup>>(token, $"{PostURL}GetPosTradeTypeForVoyage?vesselId={{0}}", vesselId);
        }

        public async Task<VoyageReportPrevFaopDetail> GetPrevEospDetails(GetPrevEospDetailsRequest request, CancellationToken token)
        {
            // The previous-EOSP and previous-FAOP reads both return VoyageReportPrevFaopDetail, so
            // a caller can handle either result with one type.
            return await PostAsJSon<VoyageReportPrevFaopDetail, GetPrevEospDetailsRequest>($"{PostURL}GetPrevEospDetails", request, token);
        }

        public async Task<VoyageReportPrevFaopDetail> GetPrevFaopDetails(GetFaopDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<VoyageReportPrevFaopDetail, GetFaopDetailRequest>($"{PostURL}GetPrevFaopDetails", request, token);
        }

        public async Task<PortDraftDetail> GetPreviousDraftDetailForPort(GetPreviousDraftDetailForPortRequest request, CancellationToken token)
        {
            return await PostAsJSon<PortDraftDetail, GetPreviousDraftDetailForPortRequest>($"{PostURL}GetPreviousDraftDetailForPort", request, token);
        }

        public async Task<PreviousSeaPassageDetails> GetPreviousNoonReportDetail(GetPreviousNoonReportDetailRequest request, CancellationToken token)
        {
            // The result type is PreviousSeaPassageDetails, so callers of this noon-report read
            // receive the sea passage shape.
            return await PostAsJSon<PreviousSeaPassageDetails, GetPreviousNoonReportDetailRequest>($"{PostURL}GetPreviousNoonReportDetail", request, token);
        }

        public async Task<List<PortEngineRunningHours>> GetPrevRunningHrsForPortEvent(GetPrevRunningHrsForPortEventRequest request, CancellationToken token)
        {
            // Running hours come back as a list of PortEngineRunningHours, one entry per item the
            // endpoint returns.
            return await PostAsJSon<List<PortEngineRunningHours>, GetPrevRunningHrsForPortEventRequest>($"{PostURL}GetPrevRunningHrsForPortEvent", request, token);
        }

        public async Task<List<IncidentStatusAnalysis>> GetPscGroupCodes(CancellationToken token)
        {
            // PSC group codes come back as IncidentStatusAnalysis items, the same type that
            // GetSubstandardActs and GetSubstandardConditions return further down, so one handler
            // can serve all three.
            return await Get<List<IncidentStatusAnalysis>>(token, $"{PostURL}GetPscGroupCodes");
        }

        public async Task<List<Lookup>> GetRALookupList(List<RAAttributeLookupCodes> listLookupCodes, CancellationToken token)
        {
            // Like GetPosAttributeLookup, the code list is wrapped in a request and posted to
            // PostURLV2, here under ListLookupCodes.
            RALookupListRequest request = new RALookupListRequest { ListLookupCodes = listLookupCodes };
            return await PostAsJSon<List<Lookup>, RALookupListRequest>($"{PostURLV2}GetRALookupList", request, token);
        }

        public async Task<List<Lookup>> GetRankFromDepartmentId(GetRankFromDepartmentIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetRankFromDepartmentIdRequest>($"{PostURL}GetRankFromDepartmentId", request, token);
        }

        public async Task<List<PostponementDetail>> GetReactivationWorkOrders(PostponementRequest request, CancellationToken token)
        {
            // Reactivation candidates are requested with a PostponementRequest and return
            // PostponementDetail items.
            return await PostAsJSon<List<PostponementDetail>, PostponementRequest>($"{PostURL}GetReactivationWorkOrders", request, token);
        }

        public async Task<RegimeDetail> GetRegimeDetail(string vesselId, CancellationToken token)
        {
            return await Get<RegimeDetail>(token, $"{PostURL}GetRegimeDetail?vesselId={{0}}", vesselId);
        }

        public async Task<List<Lookup>> GetRegimes(CancellationToken token)
        {
            // Lists regimes with no input, while GetRegimeDetail above returns one RegimeDetail
            // for the vesselId it is given.
            return await Get<List<Lookup>>(token, $"{PostURL}GetRegimes");
        }

        public async Task<List<RelatedJobsDetailResponse>> GetRelatedJobsDetail(RelatedJobsDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RelatedJobsDetailResponse>, RelatedJobsDetailRequest>($"{PostURL}GetRelatedJobsDetail", request, token);
        }

        public async Task<List<ReportWorkdoneDetailList>> GetReportWorkDoneList(string vesselId, CancellationToken token)
        {
            return await Get<List<ReportWorkdoneDetailList>>(token, $"{PostURL}GetReportWorkDoneList?vesselId={{0}}", vesselId);
        }

        public async Task<List<RescheduleWorkOrderDetail>> GetRescheduleHistoryByPwhId(string workOrderHistoryId, CancellationToken token)
        {
            // The work order history id is sent as the {0} argument, and the reply is a list of
            // RescheduleWorkOrderDetail, the type GetRescheduleWOForEdit returns singly.
            return await Get<List<RescheduleWorkOrderDetail>>(token, $"{PostURL}GetRescheduleHistoryByPwhId?workOrderHistoryId={{0}}", workOrderHistoryId);
        }

        public async Task<List<WorkOrderResceduleDetail>> GetRescheduleRequestList(string vesselId, CancellationToken token)
        {
            // Reschedule requests for one vessel come back as WorkOrderResceduleDetail, the same
            // element type as GetRescheduleWOHistory below, so the list and history views share
            // one model.
            return await Get<List<WorkOrderResceduleDetail>>(token, $"{PostURL}GetRescheduleRequestList?vesselId={{0}}",vesselId,token);
        }

        public async Task<RescheduleWorkOrderDetail> GetRescheduleWOForEdit(RescheduleRequest request, CancellationToken token)
        {
            // Although this is a read, it goes through POST because the RescheduleRequest criteria
            // are sent as a JSON body.
            return await PostAsJSon<RescheduleWorkOrderDetail, RescheduleRequest>($"{PostURL}GetRescheduleWOForEdit", request, token);
        }

        public async Task<List<WorkOrderResceduleDetail>> GetRescheduleWOHistory(GetRescheduleWOHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WorkOrderResceduleDetail>, GetRescheduleWOHistoryRequest>($"{PostURL}GetRescheduleWOHistory", request, token);
        }

        public async Task<PMSRescheduleRulesResponse> GetRescheduleWorkOrderRules(PMSRescheduleRulesRequest request, CancellationToken token)
        {
            return await PostAsJSon<PMSRescheduleRulesResponse, PMSRescheduleRulesRequest>($"{PostURL}GetRescheduleWorkOrderRules", request, token);
        }

        public async Task<List<ReviseRescheduleHistory>> GetReviseRescheduleHistory(string porId, CancellationToken token)
        {
            // The "this." qualifier changes nothing, and the call resolves to the inherited Get
            // exactly as in the other methods.
            return await this.Get<List<ReviseRescheduleHistory>>(token, $"{PostURL}GetReviseRescheduleHistory?porId={{0}}", porId);
        }
        public async Task<List<RiskAssessmentResponse>> GetRiskAssessmentDetails(RiskAssessmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RiskAssessmentResponse>, RiskAssessmentRequest>($"{PostURL}GetRiskAssessmentDetails", request, token);
        }

        public async Task<List<RiskTypeDetail>> GetRiskTypeDetail(CancellationToken token)
        {
            // Risk types are read with no input and returned as RiskTypeDetail items rather than
            // generic lookups.
            return await Get<List<RiskTypeDetail>>(token, $"{PostURL}GetRiskTypeDetail");
        }

        public async Task<List<RoundsJobParameter>> GetRoundJobHistoryParameter(RoundsScheduleTaskRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<RoundsJobParameter>, RoundsScheduleTaskRequest>($"{PostURL}GetRoundJobHistoryParameter", request, token);
        }

        public async Task<List<UnplannedWorkOrderDetail>> GetRoundJobHistorySWO(GetRoundJobHistorySWORequest request, CancellationToken token)
        {
            // Round job history returns UnplannedWorkOrderDetail items, the same type that
            // GetSupportingShipsWODetail returns.
            return await PostAsJSon<List<UnplannedWorkOrderDetail>, GetRoundJobHistorySWORequest>($"{PostURL}GetRoundJobHistorySWO", request, token);
        }

        public async Task<PagedResponse<List<RoundScheduleTaskHistoryResponse>>> GetRoundScheduleTaskHistoryDetail(CorePagedRequest<RoundScheduleTaskHistoryRequest> pageRequest, CancellationToken token)
        {
            // The whole CorePagedRequest, wrapping the history filter, is serialized as the body,
            // and the reply is a PagedResponse envelope around the list, so paging travels inside
            // these wrappers and not in the URL.
            return await PostAsJSon<PagedResponse<List<RoundScheduleTaskHistoryResponse>>, CorePagedRequest<RoundScheduleTaskHistoryRequest>>($"{PostURL}GetRoundScheduleTaskHistoryDetail", pageRequest, token);
        }

        public async Task<RoundsReportWorkOrder> GetRoundsWODetailForReport(GetCertficateWODetailForReportRequest request, CancellationToken token)
        {
            // The request type is GetCertficateWODetailForReportRequest, with its spelling as it
            // stands, and it is what this rounds report endpoint takes as criteria.
            return await PostAsJSon<RoundsReportWorkOrder, GetCertficateWODetailForReportRequest>($"{PostURL}GetRoundsWODetailForReport", request, token);
        }

        public async Task<List<ScheduleTaskHSERisk>> GetScheduleTaskHSERisks(string scheduleTaskId, CancellationToken token)
        {
            return await Get<List<ScheduleTaskHSERisk>>(token, $"{PostURL}GetScheduleTaskHSERisks?scheduleTaskId={{0}}", scheduleTaskId);
        }

        public async Task<PosList> GetSeaPassageActivity(GetSeaPassageActivityRequest request, CancellationToken token)
        {
            // Posts to PostURLV2, while GetSeapassageDetailByVoyage just below returns the same
            // PosList type from the PostURL prefix, so changing either prefix changes which base
            // answers each call.
            return await this.PostAsJSon<PosList, GetSeaPassageActivityRequest>($"{PostURLV2}GetSeaPassageActivity", request, token);
        }

        public async Task<PosList> GetSeapassageDetailByVoyage(GetSeapassageDetailByVoyageRequest request, CancellationToken token)
        {
            return await PostAsJSon<PosList, GetSeapassageDetailByVoyageRequest>($"{PostURL}GetSeapassageDetailByVoyage", request, token);
        }

        public async Task<SeaPassageHeaderDetail> GetSeaPassageHeaderDetail(GetSeaPassageHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<SeaPassageHeaderDetail, GetSeaPassageHeaderDetailRequest>($"{PostURL}GetSeaPassageHeaderDetail", request, token);
        }

        public async Task<SeaPassageActivity> GetSeaPassageReports(GetSeaPassageReportsRequest request, CancellationToken token)
        {
            // Sea passage reports come back as one SeaPassageActivity object, not a list.
            return await PostAsJSon<SeaPassageActivity, GetSeaPassageReportsRequest>($"{PostURL}GetSeaPassageReports", request, token);
        }

        public async Task<SeaPassageSummary> GetSeaPassageSummary(string posId, CancellationToken token)
        {
            // Keyed by posId like GetPortRobSummaryDetail, but here the id goes through the {0}
            // argument instead of concatenation.
            return await Get<SeaPassageSummary>(token, $"{PostURL}GetSeaPassageSummary?posId={{0}}", posId);
        }

        public async Task<List<Lookup>> GetSecurityLevelForDropdown(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, $"{PostURL}GetSecurityLevelForDropdown");
        }

        public async Task<SeaPassageDetail> GetSelectedFaopDetail(string spaId, CancellationToken token)
        {
            // Sends spaId as the {0} argument and returns a single SeaPassageDetail.
            return await Get<SeaPassageDetail>(token, $"{PostURL}GetSelectedFaopDetail?spaId={{0}}",spaId);
        }

        public async Task<PortActivityDetails> GetSelectedPortCallDetail(string positionListId, CancellationToken token)
        {
            // This method and the one below both take a positionListId but return different types,
            // PortActivityDetails and SeaPassageCharterDetail.
            return await Get<PortActivityDetails>(token, $"{PostURL}GetSelectedPortCallDetail?positionListId={{0}}", positionListId);
        }

        public async Task<SeaPassageCharterDetail> GetSelectedSeaPassageDetails(string positionListId, CancellationToken token)
        {
            return await Get<SeaPassageCharterDetail>(token, $"{PostURL}GetSelectedSeaPassageDetails?positionListId={{0}}", positionListId);
        }

        public async Task<List<Lookup>> GetSharedComponentsByVivId(string vesselInventoryId, CancellationToken token)
        {
            // Components for one inventory id come back as Lookup items, not as full component
            // records.
            return await this.Get<List<Lookup>>(token, $"{PostURL}GetSharedComponentsByVivId?vesselInventoryId={{0}}", vesselInventoryId);
        }

        public async Task<PagedResponse<List<SearchPartResponse>>> GetSpareParts(CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token)
        {
            // Part search uses the same paged envelope as GetRoundScheduleTaskHistoryDetail, with
            // the search criteria inside CorePagedRequest and the results inside PagedResponse.
            return await PostAsJSon<PagedResponse<List<SearchPartResponse>>, CorePagedRequest<SearchPartRequest>>($"{PostURL}GetSpareParts", pageRequest, token);
        }

        public async Task<WorkOrderDetail> GetStandingWorkOrderDetail(string scheduleTaskId, CancellationToken token)
        {
            // A standing work order is fetched by its schedule task id and comes back as a single
            // WorkOrderDetail rather than a list.
            return await Get<WorkOrderDetail>(token, $"{PostURL}GetStandingWorkOrderDetail?scheduleTaskId={{0}}", scheduleTaskId);
        }

        public async Task<List<IncidentStatusAnalysis>> GetSubstandardActs(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, $"{PostURL}GetSubstandardActs");
        }

        public async Task<List<IncidentStatusAnalysis>> GetSubstandardConditions(CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token, $"{PostURL}GetSubstandardConditions");
        }

        public async Task<List<Lookup>> GetSubSystemArea(string systemAreaId, CancellationToken token)
        {
            // systemAreaId is sent as the {0} argument, while GetSystemArea at the end of the
            // class takes no input at all.
            return await Get<List<Lookup>>(token, $"{PostURL}GetSubSystemArea?systemAreaId={{0}}",systemAreaId);
        }

        public async Task<PagedResponse<List<RescheduleLinkedWorkOrder>>> GetSupportingJobHistory(CorePagedRequest<SupportingJobHistoryRequest> pageRequest, CancellationToken token)
        {
            // Supporting job history also pages through CorePagedRequest, returning
            // RescheduleLinkedWorkOrder rows inside a PagedResponse.
            return await PostAsJSon<PagedResponse<List<RescheduleLinkedWorkOrder>>, CorePagedRequest<SupportingJobHistoryRequest>>($"{PostURL}GetSupportingJobHistory", pageRequest, token);
        }

        public async Task<List<ScheduleTaskSupportingNotes>> GetSupportingNotesDetail(string pstId, CancellationToken token)
        {
            // Supporting notes for the given pstId come back as a list of
            // ScheduleTaskSupportingNotes.
            return await Get<List<ScheduleTaskSupportingNotes>>(token, $"{PostURL}GetSupportingNotesDetail?pstId={{0}}", pstId);
        }

        public async Task<List<UnplannedWorkOrderDetail>> GetSupportingShipsWODetail(GetSupportingShipsWODetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<UnplannedWorkOrderDetail>, GetSupportingShipsWODetailRequest>($"{PostURL}GetSupportingShipsWODetail", request, token);
        }

        public async Task<List<SwellHeight>> GetSwellHeightLookup(CancellationToken token)
        {
            // Swell height and swell length each have their own result type and endpoint, unlike
            // the generic Lookup lists used elsewhere.
            return await Get<List<SwellHeight>>(token, $"{PostURL}GetSwellHeightLookup");
        }

        public async Task<List<SwellLength>> GetSwellLengthLookup(CancellationToken token)
        {
            return await Get<List<SwellLength>>(token, $"{PostURL}GetSwellLengthLookup");
        }

        public async Task<List<Lookup>> GetSystemArea(CancellationToken token)
        {
            // A parameterless read, so only the token and the fixed URL are passed, with no query
            // string and no value argument.
            return await Get<List<Lookup>>(token, $"{PostURL}GetSystemArea");
        }



        #endregion
    }


}
