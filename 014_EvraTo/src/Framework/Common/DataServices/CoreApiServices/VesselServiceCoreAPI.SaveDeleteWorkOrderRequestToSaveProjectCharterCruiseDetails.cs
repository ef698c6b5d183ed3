/*
 * Thin client wrappers that turn each vessel-service operation into one call on the core web API
 * and hand back the deserialized reply. Each method builds a URL by appending an endpoint name to
 * the inherited PostURL base. Look-ups keyed by a single id go through the inherited Get helper
 * with a format placeholder; operations taking an object or list go through PostAsJSon with that
 * object as the payload. The methods keep no state of their own beyond PostURL and the helpers, so
 * they can be called in any order. Save operations that take a refetchAfterSave flag pass it in
 * the query string.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.WorkAndRest;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// The endpoint name is appended straight onto PostURL with no separator, so the final
        /// address is only valid if PostURL already ends the way the server expects. The request
        /// goes out as the body, the reply is read as UpdateResponse&lt;bool&gt;, and the token is
        /// handed through unchanged.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveDeleteWorkOrderRequest(DeleteWorkOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteWorkOrderRequest>(PostURL + "SaveDeleteWorkOrderRequest", request, token);
        }

        /// <summary>
        /// Takes the same MapWorkOrderJSARequest type as UnmapWorkOrderFromJsa further down. The
        /// two calls differ only in the endpoint name, so a payload built for one can be sent to
        /// the other.
        /// </summary>
        public async Task<UpdateResponse<bool>> MapWorkOrderWithJSA(MapWorkOrderJSARequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MapWorkOrderJSARequest>(PostURL + "MapWorkOrderWithJSA", request, token);
        }

        /// <summary>
        /// Concatenating a bool in C# uses bool.ToString(), so the flag is written as "True" or
        /// "False". For example, true gives "SaveStandingWorkOrder?refetchAfterSave=True". The
        /// whole list is posted as one body, and the result holds a single bool rather than the
        /// saved items.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveStandingWorkOrder(List<TriggerStandingWorkOrder> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<TriggerStandingWorkOrder>>(PostURL + "SaveStandingWorkOrder?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
        /// <summary>
        /// Get takes the token first, then a format URL and its arguments. Here vesselId is the
        /// value for the {0} placeholder, so "V1" targets "GetStandingWorkOrder?vesselId=V1" under
        /// PostURL.
        /// </summary>
        public async Task<List<TriggerStandingWorkOrder>> GetStandingWorkOrder(string vesselId, CancellationToken token)
        {
            return await Get<List<TriggerStandingWorkOrder>>(token, PostURL + "GetStandingWorkOrder?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Returns the same SearchPartResponse element type that SaveSTSparePartDetail sends back
        /// inside its UpdateResponse. A caller can therefore show saved and fetched spares with one
        /// model.
        /// </summary>
        public async Task<List<SearchPartResponse>> GetRequiredSparesDetail(string scheduleTaskId, CancellationToken token)
        {
            return await Get<List<SearchPartResponse>>(token, PostURL + "GetRequiredSparesDetail?scheduleTaskId={0}", scheduleTaskId);
        }
        /// <summary>
        /// This is the counterpart of MapWorkOrderWithJSA and uses the same request shape and bool
        /// response.
        /// </summary>
        public async Task<UpdateResponse<bool>> UnmapWorkOrderFromJsa(MapWorkOrderJSARequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, MapWorkOrderJSARequest>(PostURL + "UnmapWorkOrderFromJsa", request, token);
        }
        /// <summary>
        /// pstId is the only query parameter and fills the {0} slot of the URL format.
        /// </summary>
        public async Task<List<ScheduleTaskDocument>> GetScheduleTaskDocuments(string pstId, CancellationToken token)
        {
            return await Get<List<ScheduleTaskDocument>>(token, PostURL + "GetScheduleTaskDocuments?pstId={0}", pstId);
        }
        /// <summary>
        /// Unlike most saves here, the refetch result comes back as a list of SearchPartResponse
        /// inside the UpdateResponse, not a bool.
        /// </summary>
        public async Task<UpdateResponse<List<SearchPartResponse>>> SaveSTSparePartDetail(RequiredSpareRequest request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<SearchPartResponse>>, RequiredSpareRequest>(PostURL + "SaveSTSparePartDetail?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
        /// <summary>
        /// Although this is a read, it uses PostAsJSon, so the search criteria travel in the body
        /// rather than the query string. The reply is the bare list with no UpdateResponse wrapper.
        /// </summary>
        public async Task<List<SireInspectionDetails>> RetrieveSireInspections(RetrieveSireInspectionsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SireInspectionDetails>, RetrieveSireInspectionsRequest>(PostURL + "RetrieveSireInspections", request, token);

        }
        /// <summary>
        /// Returns UpdateResponse&lt;string&gt;, the only string-typed save result in this part of
        /// the class.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveSireInspection(SireInspectionSaveParameters request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, SireInspectionSaveParameters>(PostURL + "SaveSireInspection", request, token);
        }
        /// <summary>
        /// This is a read via POST, like RetrieveSireInspections. The criteria object is the body
        /// and a list of log entries comes back.
        /// </summary>
        public async Task<List<SireImportLogLight>> RetrieveSireInspectionImportLogs(RetrieveSireInspectionImportLogsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SireImportLogLight>, RetrieveSireInspectionImportLogsRequest>(PostURL + "RetrieveSireInspectionImportLogs", request, token);
        }
        /// <summary>
        /// Fetches the crew list for a vessel by id, with vesselId filling the {0} placeholder.
        /// </summary>
        public async Task<List<VesselCrewMember>> GetOnboardCrewMembers(string vesselId,CancellationToken token)
        {
            return await Get<List<VesselCrewMember>>(token, PostURL + "GetOnboardCrewMembers?vesselId={0}", vesselId);
        }
        /// <summary>
        /// Fetches one crew member by posting a request object, where GetCrewMemberForEdit uses a
        /// wrk id in the query string. Both return VesselCrewMember.
        /// </summary>
        public async Task<VesselCrewMember> GetOnboardCrewDetailById(GetOnboardCrewDetailByIdRequest Request, CancellationToken token)
        {
            return await PostAsJSon<VesselCrewMember, GetOnboardCrewDetailByIdRequest>(PostURL + "GetOnboardCrewDetailById", Request, token);
        }

        /// <summary>
        /// Both ids travel inside the posted request object, so neither appears in the URL.
        /// </summary>
        public async Task<InsuranceClaimActions> GetActionByActionIdandClaimId(GetActionByActionIdandClaimIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<InsuranceClaimActions, GetActionByActionIdandClaimIdRequest>(PostURL + "GetActionByActionIdandClaimId", request, token);
        }

        /// <summary>
        /// The reply is read as a plain bool, with no UpdateResponse wrapper around it. Callers get
        /// only the flag, not any message or payload that other saves carry.
        /// </summary>
        public async Task<bool> DeleteInsuranceClaimAction(DeleteInsuranceClaimActionRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, DeleteInsuranceClaimActionRequest>(PostURL + "DeleteInsuranceClaimAction", request, token);
        }

        /// <summary>
        /// The refetchAfterSave flag is added to the query string as "True" or "False", and the
        /// action itself is the body. The reply wraps an InsuranceClaimActions.
        /// </summary>
        public async Task<UpdateResponse<InsuranceClaimActions>> SaveInsuranceClaimAction(InsuranceClaimActions item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<InsuranceClaimActions>, InsuranceClaimActions>(PostURL + "SaveInsuranceClaimAction?refetchAfterSave=" + refetchAfterSave + "", item, token);
        }

        /// <summary>
        /// Looks up hazards by work activity id. GetGenericSEPBookmarkDetail below takes the same
        /// id.
        /// </summary>
        public async Task<List<HazardsDetail>> GetHazardsDetail(string workActivityId, CancellationToken token)
        {
            return await Get<List<HazardsDetail>>(token, PostURL + "GetHazardsDetail?workActivityId={0}", workActivityId);
        }
        /// <summary>
        /// Keyed by vesselId, while the hazards call above is keyed by a work activity id.
        /// </summary>
        public async Task<List<WorkActivityDetail>> GetWorkActivityDetail(string vesselId, CancellationToken token)
        {
            return await Get<List<WorkActivityDetail>>(token, PostURL + "GetWorkActivityDetail?vesselId={0}", vesselId);
        }

        /// <summary>
        /// inspectionTypeId fills the single placeholder, and a list of lite area records comes
        /// back.
        /// </summary>
        public async Task<List<RiskAssessmentAreaLite>> GetRiskAssessmentAreasByInspectionType(string inspectionTypeId, CancellationToken token)
        {
            return await Get<List<RiskAssessmentAreaLite>>(token, PostURL + "GetRiskAssessmentAreasByInspectionType?inspectionTypeId={0}", inspectionTypeId);
        }

        /// <summary>
        /// Goes through the Get helper with ravId in the query string, yet returns an
        /// UpdateResponse&lt;bool&gt; like the save operations.
        /// </summary>
        public async Task<UpdateResponse<bool>> RACompleteReview(string ravId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, PostURL + "RACompleteReview?ravId={0}", ravId);
        }

        /// <summary>
        /// Reads bookmark details for one risk assessment vessel id. SaveRiskAssessmentSEPDetail
        /// posts the same element type back.
        /// </summary>
        public async Task<List<VesselBookmarkDetail>> GetRiskAssessmentSEPDetail(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<List<VesselBookmarkDetail>>(token, PostURL + "GetRiskAssessmentSEPDetail?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        /// <summary>
        /// The status change travels in the request body, and the reply carries the general detail
        /// type that GetRAGeneralDetail returns.
        /// </summary>
        public async Task<UpdateResponse<RiskAssessmentGeneralDetail>> UpdateRiskAssessmentStatus(UpdateRiskAssessmentStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RiskAssessmentGeneralDetail>, UpdateRiskAssessmentStatusRequest>(PostURL + "UpdateRiskAssessmentStatus", request, token);
        }
        /// <summary>
        /// The reply is read directly as an int, so the server's result must convert to a whole
        /// number.
        /// </summary>
        public async Task<int> GetMaxRiskCount(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<int>(token, PostURL + "GetMaxRiskCount?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        /// <summary>
        /// Posts the whole bookmark list but reads back a single VesselBookmarkDetail inside the
        /// UpdateResponse, not a list.
        /// </summary>
        public async Task<UpdateResponse<VesselBookmarkDetail>> SaveRiskAssessmentSEPDetail(List<VesselBookmarkDetail> vesselBookmarkList, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselBookmarkDetail>, List<VesselBookmarkDetail>>(PostURL + "SaveRiskAssessmentSEPDetail", vesselBookmarkList, token);
        }

        /// <summary>
        /// Uses the same work-activity id key as GetHazardsDetail.
        /// </summary>
        public async Task<List<GenericBookmarkDetail>> GetGenericSEPBookmarkDetail(string workActivityId, CancellationToken token)
        {
            return await Get<List<GenericBookmarkDetail>>(token, PostURL + "GetGenericSEPBookmarkDetail?workActivityId={0}", workActivityId);
        }
        /// <summary>
        /// riskAssessmentVesselId is the only input, and it fills the {0} placeholder.
        /// </summary>
        public async Task<RiskAssessmentGeneralDetail> GetRAGeneralDetail(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<RiskAssessmentGeneralDetail>(token, PostURL + "GetRAGeneralDetail?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }

        /// <summary>
        /// Takes a single id through Get. GetRiskAssessments just below posts a request object and
        /// returns a list instead.
        /// </summary>
        public async Task<VesselRiskAssessmentList> GetRiskAssessment(string riskAssessmentVesselId, CancellationToken token)
        {
            return await Get<VesselRiskAssessmentList>(token, PostURL + "GetRiskAssessment?riskAssessmentVesselId={0}", riskAssessmentVesselId);
        }
        /// <summary>
        /// Filtering data sits in the request body.
        /// </summary>
        public async Task<List<VesselRiskAssessmentResponse>> GetRiskAssessments(VesselRiskAssessmentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselRiskAssessmentResponse>, VesselRiskAssessmentRequest>(PostURL + "GetRiskAssessments", request, token);
        }

        /// <summary>
        /// Returns the same CrewServiceDetailResponse list type as GetCrewFromOffice and
        /// GetCrewMemberFromHistory, so one list model serves all of them.
        /// </summary>
        public async Task<List<CrewServiceDetailResponse>> GetCrewSignOffDetail(GetCrewSignOffDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewServiceDetailResponse>, GetCrewSignOffDetailRequest>(PostURL + "GetCrewSignOffDetail", request, token);
        }
        /// <summary>
        /// The CrewWorkHistoryResquest criteria are wrapped in CorePagedRequest, and the reply is a
        /// PagedResponse around the list. Paging values therefore travel inside the posted object,
        /// not in the URL.
        /// </summary>
        public async Task<PagedResponse<List<CrewDailyHoursResponse>>> GetCrewDailyHoursDetail(CorePagedRequest<CrewWorkHistoryResquest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CrewDailyHoursResponse>>, CorePagedRequest<CrewWorkHistoryResquest>>(PostURL + "GetCrewDailyHoursDetail", pageRequest, token);
        }

        /// <summary>
        /// CombineCrewWithOffice and CombineCrewWithOnBoard take and return the same
        /// CombineCrewServiceDetail types and the same refetch flag. Only the endpoint name decides
        /// which combine runs on the server.
        /// </summary>
        public async Task<UpdateResponse<CombineCrewServiceDetail>> CombineCrewWithOffice(CombineCrewServiceDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CombineCrewServiceDetail>, CombineCrewServiceDetail>(PostURL + "CombineCrewWithOffice?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
        /// <summary>
        /// This is the onboard variant of the combine above, identical apart from the endpoint
        /// name.
        /// </summary>
        public async Task<UpdateResponse<CombineCrewServiceDetail>> CombineCrewWithOnBoard(CombineCrewServiceDetail request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CombineCrewServiceDetail>, CombineCrewServiceDetail>(PostURL + "CombineCrewWithOnBoard?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
        /// <summary>
        /// wrkId fills the URL placeholder. The result is the same VesselCrewMember that
        /// SaveCrewMemberDetail posts back.
        /// </summary>
        public async Task<VesselCrewMember> GetCrewMemberForEdit(string wrkId, CancellationToken token)
        {
            return await Get<VesselCrewMember>(token, PostURL + "GetCrewMemberForEdit?wrkId={0}", wrkId);
        }
        /// <summary>
        /// Sends the edited crew member with refetchAfterSave in the query string, as "True" or
        /// "False".
        /// </summary>
        public async Task<UpdateResponse<VesselCrewMember>> SaveCrewMemberDetail(VesselCrewMember vesselCrewMember, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselCrewMember>, VesselCrewMember>(PostURL + "SaveCrewMemberDetail?refetchAfterSave=" + refetchAfterSave + "", vesselCrewMember, token);
        }

        /// <summary>
        /// Criteria are posted in the body, and the reply is a bare list with no UpdateResponse
        /// wrapper.
        /// </summary>
        public async Task<List<CrewServiceDetailResponse>> GetCrewDetailForCombine(GetCrewDetailForCombineRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewServiceDetailResponse>, GetCrewDetailForCombineRequest>(PostURL + "GetCrewDetailForCombine", request, token);
        }
        /// <summary>
        /// Shares its CrewServiceDetailRequest type with GetCrewMemberFromHistory, and only the
        /// endpoint differs.
        /// </summary>
        public async Task<List<CrewServiceDetailResponse>> GetCrewFromOffice(CrewServiceDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewServiceDetailResponse>, CrewServiceDetailRequest>(PostURL + "GetCrewFromOffice", request, token);
        }
        /// <summary>
        /// SaveCrewServiceDetail and SaveCrewSignOffDetail have identical signatures and payload
        /// types. A caller picks between them only through the endpoint each one targets.
        /// </summary>
        public async Task<UpdateResponse<List<CrewServiceDetailResponse>>> SaveCrewServiceDetail(List<CrewServiceDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewServiceDetailResponse>>, List<CrewServiceDetailResponse>>(PostURL + "SaveCrewServiceDetail?refetchAfterSave=" + refetchAfterSave + "", dto, token);
        }

        /// <summary>
        /// This is the sign-off counterpart of SaveCrewServiceDetail, posting the same list type.
        /// </summary>
        public async Task<UpdateResponse<List<CrewServiceDetailResponse>>> SaveCrewSignOffDetail(List<CrewServiceDetailResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewServiceDetailResponse>>, List<CrewServiceDetailResponse>>(PostURL + "SaveCrewSignOffDetail?refetchAfterSave=" + refetchAfterSave + "", dto, token);
        }

        /// <summary>
        /// Takes a CrewMonthHistoryRequest and returns variance rows. It is read-only and has no
        /// refetch flag.
        /// </summary>
        public async Task<List<VarianceReportResponse>> GetCrewVarianceReport(CrewMonthHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VarianceReportResponse>, CrewMonthHistoryRequest>(PostURL + "GetCrewVarianceReport", request, token);
        }

        /// <summary>
        /// Same list type and flag as SaveCrewDailyHours, but it posts to the CommitCrewDailyHours
        /// endpoint, so the two calls are not interchangeable.
        /// </summary>
        public async Task<UpdateResponse<List<CrewMonthHistoryResponse>>> CommitCrewDailyHours(List<CrewMonthHistoryResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewMonthHistoryResponse>>, List<CrewMonthHistoryResponse>>(PostURL + "CommitCrewDailyHours?refetchAfterSave=" + refetchAfterSave + "", dto, token);
        }
        /// <summary>
        /// The reply is a SaveHoursDetail rather than the CrewSchedule that was sent.
        /// </summary>
        public async Task<UpdateResponse<SaveHoursDetail>> SaveCrewScheduleDetail(CrewSchedule crewSchedule, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SaveHoursDetail>, CrewSchedule>(PostURL + "SaveCrewScheduleDetail?refetchAfterSave=" + refetchAfterSave + "", crewSchedule, token);
        }

        /// <summary>
        /// Same request and response types as GetCrewFromOffice, aimed at the history endpoint.
        /// </summary>
        public async Task<List<CrewServiceDetailResponse>> GetCrewMemberFromHistory(CrewServiceDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewServiceDetailResponse>, CrewServiceDetailRequest>(PostURL + "GetCrewMemberFromHistory", request, token);
        }

        /// <summary>
        /// Uses the SaveCrewDailyHours endpoint, with the same types as CommitCrewDailyHours.
        /// </summary>
        public async Task<UpdateResponse<List<CrewMonthHistoryResponse>>> SaveCrewDailyHours(List<CrewMonthHistoryResponse> dto, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CrewMonthHistoryResponse>>, List<CrewMonthHistoryResponse>>(PostURL + "SaveCrewDailyHours?refetchAfterSave=" + refetchAfterSave + "", dto, token);
        }
        /// <summary>
        /// The caller supplies the request object, and the result is a single
        /// OnboardCrewMemberDetail.
        /// </summary>
        public async Task<OnboardCrewMemberDetail> GetLoggedInCrewDetail(OnboardCrewMemberDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<OnboardCrewMemberDetail, OnboardCrewMemberDetailRequest>(PostURL + "GetLoggedInCrewDetail", request, token);
        }


        /// <summary>
        /// This overload uses the CharterCruiseDetail brought in by the using directives. The other
        /// overload at the end of the file takes the fully qualified Model.Marine.VoyageReporting
        /// type, and both post to the same endpoint.
        /// </summary>
        public async Task<UpdateResponse<List<CharterCruiseDetail>>> SaveProjectCharterCruiseDetails(List<CharterCruiseDetail> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CharterCruiseDetail>>, List<CharterCruiseDetail>>(PostURL + "SaveProjectCharterCruiseDetails?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
        /// <summary>
        /// Posts the SeaPassageDetail with the refetch flag, and the reply wraps the same type.
        /// </summary>
        public async Task<UpdateResponse<SeaPassageDetail>> SaveFaopDetail(SeaPassageDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SeaPassageDetail>, SeaPassageDetail>(PostURL + "SaveFaopDetail?refetchAfterSave=" + refetchAfterSave + "", item, token);
        }

        /// <summary>
        /// Paging and filter values travel inside CorePagedRequest&lt;CharterCruiseRequest&gt;, and
        /// results come back as a paged list.
        /// </summary>
        public async Task<PagedResponse<List<VoyageCharterCruiseDetail>>> GetVoyageCharterCruiseListPaged(CorePagedRequest<CharterCruiseRequest> pageRequest, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VoyageCharterCruiseDetail>>, CorePagedRequest<CharterCruiseRequest>>(PostURL + "GetVoyageCharterCruiseListPaged", pageRequest, token);
        }

        /// <summary>
        /// Takes no refetch flag, yet still reads an UpdateResponse wrapping a ChangeInDestination.
        /// </summary>
        public async Task<UpdateResponse<ChangeInDestination>> SaveChangeInDestination(ChangeInDestination request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ChangeInDestination>, ChangeInDestination>(PostURL + "SaveChangeInDestination", request, token);
        }
        /// <summary>
        /// Reads by POST, with the lookup keys in GetChangeInDestinationRequest, and returns the
        /// bare ChangeInDestination.
        /// </summary>
        public async Task<ChangeInDestination> GetChangeInDestination(GetChangeInDestinationRequest request, CancellationToken token)
        {
            return await PostAsJSon<ChangeInDestination, GetChangeInDestinationRequest>(PostURL + "GetChangeInDestination", request, token);
        }

        /// <summary>
        /// The whole list goes in one body, and only a bool success result comes back.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveVoyageDailyOrderDetails(List<VoyageDailyOrderDetailsResponse> item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, List<VoyageDailyOrderDetailsResponse>>(PostURL + "SaveVoyageDailyOrderDetails", item, token);
        }
        /// <summary>
        /// posId fills the URL placeholder, and the reply is a list of VoyageActivityReport.
        /// </summary>
        public async Task<List<VoyageActivityReport>> GetEOSPFAOPAttributesForPosId(string posId, CancellationToken token)
        {
            return await Get<List<VoyageActivityReport>>(token, PostURL + "GetEOSPFAOPAttributesForPosId?posId={0}", posId);
        }

        /// <summary>
        /// The compiler picks this overload only when the argument's static type is the fully
        /// qualified Model.Marine.VoyageReporting.CharterCruiseDetail list. The URL and flag
        /// handling match the earlier overload exactly, so both reach the same endpoint.
        /// </summary>
        public async Task<UpdateResponse<List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail>>> SaveProjectCharterCruiseDetails(List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail> request, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail>>, List<EvraTo.Framework.Common.Model.Marine.VoyageReporting.CharterCruiseDetail>>(PostURL + "SaveProjectCharterCruiseDetails?refetchAfterSave=" + refetchAfterSave + "", request, token);
        }
    }
}
