/*
 * Forwards vessel, voyage-reporting, certificate, performance and inspection operations to a
 * remote web API, one method per endpoint. Each method builds its URL by appending an endpoint
 * name to PostURL and passes it to one of two helpers. PostAsJSon sends the request object as a
 * JSON body. Get receives a URL template with a {0} placeholder plus the value for it. Whatever
 * the awaited helper returns is handed back unchanged, with no mapping, validation or error
 * handling here, and the cancellation token goes straight through to the helper.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.InspectionComponent;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Contracts.Custom.Performance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.VoyageReporting.StormGeo;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.VesselDetails;
using DC = EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiServices.WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Posts the whole DeletePortEventRequest as the JSON body to PostURL followed by
        /// "DeletePortEvent". The generic arguments of PostAsJSon are ordered response type first
        /// and request type second, so UpdateResponse&lt;bool&gt; is the type the reply is read
        /// into.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeletePortEvent(DeletePortEventRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeletePortEventRequest>(PostURL + "DeletePortEvent", request, token);
        }

        /// <summary>
        /// Same POST shape as DeletePortEvent. The boolean inside the UpdateResponse is whatever
        /// the endpoint reports, and this method returns it without inspecting it.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteSeapassageEvent(DeleteSeapassageEventRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteSeapassageEventRequest>(PostURL + "DeleteSeapassageEvent", request, token);
        }

        /// <summary>
        /// The StormGeoResponse comes straight from PostAsJSon. Nothing here catches exceptions or
        /// checks for an empty reply, so any failure behaviour is that helper's.
        /// </summary>
        public async Task<StormGeoResponse> GetStormGeoSeaPassageEventData(StormGeoRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<StormGeoResponse, StormGeoRequest>(PostURL + "GetStormGeoSeaPassageEventData", request, token);
        }

        /// <summary>
        /// Posts the navigation parameter request and returns the typed response object as-is.
        /// </summary>
        public async Task<VoyageNavigationParameterResponse> GetVoyageNavigationParameterDetail(VoyageNavigationParameterRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<VoyageNavigationParameterResponse, VoyageNavigationParameterRequest>(PostURL + "GetVoyageNavigationParameterDetail", request, token);
        }

        /// <summary>
        /// Posts the status change request; success or failure is carried in the returned
        /// UpdateResponse&lt;bool&gt; rather than thrown from this method.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeWasteDischargeStatus(ChangeWasteDischargeStatusRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeWasteDischargeStatusRequest>(PostURL + "ChangeWasteDischargeStatus", request, token);
        }

        /// <summary>
        /// Unlike the save methods, the reply is read into a bare List&lt;SeaPassageBreak&gt; with
        /// no UpdateResponse wrapper.
        /// </summary>
        public async Task<List<SeaPassageBreak>> GetPosSeaBreakByPosIdVesIdSeaPassageId(GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<SeaPassageBreak>, GetPosSeaBreakByPosIdVesIdSeaPassageIdRequest>(PostURL + "GetPosSeaBreakByPosIdVesIdSeaPassageId", request, token);
        }

        /// <summary>
        /// refetchAfterSave is appended to the URL through bool.ToString(), which yields "True" or
        /// "False". For example, passing true posts the EndOfSeaPassage body to PostURL +
        /// "SaveEndOfSeaPassage?refetchAfterSave=True". The flag travels in the query string while
        /// the item travels in the body.
        /// </summary>
        public async Task<UpdateResponse<EndOfSeaPassage>> SaveEndOfSeaPassage(EndOfSeaPassage item, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EndOfSeaPassage>, EndOfSeaPassage>(PostURL + "SaveEndOfSeaPassage?refetchAfterSave=" + refetchAfterSave.ToString(), item, token);
        }

        /// <summary>
        /// Uses GET rather than POST. The URL keeps its {0} placeholder and spaId is passed to Get
        /// as a separate argument instead of being concatenated into the string.
        /// </summary>
        public async Task<List<VoyageRunningHour>> GetVoyageRunningHours(string spaId, System.Threading.CancellationToken token)
        {
            return await Get<List<VoyageRunningHour>>(token,PostURL + "GetVoyageRunningHours?spaId={0}", spaId);
        }

        /// <summary>
        /// Posts the NoonReportNavigation itself as the body and reads the reply back as
        /// UpdateResponse of the same type, with no refetch flag in the URL.
        /// </summary>
        public async Task<UpdateResponse<NoonReportNavigation>> SaveNoonReportNavigation(NoonReportNavigation request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<NoonReportNavigation>, NoonReportNavigation>(PostURL + "SaveNoonReportNavigation", request, token);
        }

        /// <summary>
        /// Combines both URL styles: the list of running hours is the JSON body, and the
        /// refetchAfterSave flag is appended as "True" or "False". The reply wraps a list of the
        /// same element type.
        /// </summary>
        public async Task<UpdateResponse<List<VoyageRunningHour>>> SaveVoyageRunningHours(List<VoyageRunningHour> request, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<VoyageRunningHour>>, List<VoyageRunningHour>>(PostURL + "SaveVoyageRunningHours?refetchAfterSave=" + refetchAfterSave.ToString(), request, token);
        }

        /// <summary>
        /// GET with activityId supplied as the value for the {0} placeholder.
        /// </summary>
        public async Task<VoyageCharterRequirements> GetCharterRequirementsForVoyageActivity(string activityId, System.Threading.CancellationToken token)
        {
            return await Get<VoyageCharterRequirements>(token,PostURL + "GetCharterRequirementsForVoyageActivity?activityId={0}", activityId);
        }

        /// <summary>
        /// The ROB summary request goes in the POST body. The reply is a plain list of
        /// PortEventAttributeDetail.
        /// </summary>
        public async Task<List<PortEventAttributeDetail>> GetPreviousRobForBallastEvent(PortEventRobSummaryRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<PortEventAttributeDetail>, PortEventRobSummaryRequest>(PostURL + "GetPreviousRobForBallastEvent", request, token);
        }

        /// <summary>
        /// GET keyed by vesId. The token is the first argument to Get here, while PostAsJSon takes
        /// it last.
        /// </summary>
        public async Task<List<PosEventFuelCorrectionAttributeDetail>> GetFuelCorrectionConsumptionList(string vesId, System.Threading.CancellationToken token)
        {
            return await Get<List<PosEventFuelCorrectionAttributeDetail>>(token,PostURL + "GetFuelCorrectionConsumptionList?vesId={0}", vesId);
        }

        /// <summary>
        /// Same save pattern as SaveEndOfSeaPassage: the PortTugEventDetail is the body, and the
        /// refetch flag is the only query parameter.
        /// </summary>
        public async Task<UpdateResponse<PortTugEventDetail>> SavePortTugEvent(PortTugEventDetail item, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PortTugEventDetail>, PortTugEventDetail>(PostURL + "SavePortTugEvent?refetchAfterSave=" + refetchAfterSave.ToString(), item, token);
        }

        /// <summary>
        /// Posts the certificate navigation request and returns the typed response unchanged.
        /// </summary>
        public async Task<CertificateNavigationParameterResponse> GetCertificateNavigationParameterDetail(CertificateNavigationParameterRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<CertificateNavigationParameterResponse, CertificateNavigationParameterRequest>(PostURL + "GetCertificateNavigationParameterDetail", request, token);
        }

        /// <summary>
        /// The OrderCertificateDetail is posted whole as the body, and the outcome is reported in
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> UnlinkCertificateOrder(OrderCertificateDetail request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, OrderCertificateDetail>(PostURL + "UnlinkCertificateOrder", request, token);
        }

        /// <summary>
        /// POST of the engine performance request; the response type is whatever PostAsJSon
        /// produces for VesselEnginePerformanceResponse.
        /// </summary>
        public async Task<VesselEnginePerformanceResponse> GetVesselEnginePerformance(VesselEnginePerformanceRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<VesselEnginePerformanceResponse, VesselEnginePerformanceRequest>(PostURL + "GetVesselEnginePerformance", request, token);
        }

        /// <summary>
        /// GET with vesPerformanceTrialId filling the {0} placeholder; one
        /// VesselPerformanceTrialDetail is expected back.
        /// </summary>
        public async Task<VesselPerformanceTrialDetail> GetVesPerformanceTrialForRpt(string vesPerformanceTrialId, System.Threading.CancellationToken token)
        {
            return await Get<VesselPerformanceTrialDetail>(token,PostURL + "GetVesPerformanceTrialForRpt?vesPerformanceTrialId={0}", vesPerformanceTrialId);
        }

        /// <summary>
        /// GET keyed by cmpId that returns a list of VesselManageFleetDetail.
        /// </summary>
        public async Task<List<VesselManageFleetDetail>> GetAvailableFleetsByCompanyId(string cmpId, System.Threading.CancellationToken token)
        {
            return await Get<List<VesselManageFleetDetail>>(token, PostURL + "GetAvailableFleetsByCompanyId?cmpId={0}", cmpId);
        }

        /// <summary>
        /// GET that passes the name string as the placeholder value and expects a single
        /// InspectionTypeLookup.
        /// </summary>
        public async Task<InspectionTypeLookup> GetInspectionTypeByName(string name, System.Threading.CancellationToken token)
        {
            return await Get<InspectionTypeLookup>(token,PostURL + "GetInspectionTypeByName?name={0}", name);
        }

        /// <summary>
        /// The rating question request is sent as a POST body, and the reply is a plain list.
        /// </summary>
        public async Task<List<InspectionRatingQuestionDetail>> GetRatingQuestionList(InspectionRatingQuestionRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InspectionRatingQuestionDetail>, InspectionRatingQuestionRequest>(PostURL + "GetRatingQuestionList", request, token);
        }

        /// <summary>
        /// The request and response types are written fully qualified, but they are the same
        /// CorePagedRequest type that later methods name as Model.Common.CorePagedRequest. That
        /// short name resolves against the enclosing EvraTo.Framework.Common namespace. The whole
        /// paging wrapper, including the inner search request, is serialized as the body.
        /// </summary>
        public async Task<PagedResponse<List<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchResponse>>> SearchInspectionComponent(EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchRequest> pagedRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchResponse>>, EvraTo.Framework.Common.Model.Common.CorePagedRequest<EvraTo.Contracts.Custom.InspectionComponent.InspectionComponentSearchRequest>>(PostURL + "SearchInspectionComponent", pagedRequest, token);
        }

        /// <summary>
        /// Shares InspectionReportRatingRequest with GetReportRatingList. Only the endpoint name
        /// differs between the two calls.
        /// </summary>
        public async Task<List<InspectionReportRatingDetail>> GetInspectionReportRatingOverview(InspectionReportRatingRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InspectionReportRatingDetail>, InspectionReportRatingRequest>(PostURL + "GetInspectionReportRatingOverview", request, token);
        }

        /// <summary>
        /// The nullable bool is handed to Get as the value for the {0} placeholder in the query
        /// string.
        /// </summary>
        public async Task<List<InspectionTemplateResponse>> GetAvailableInspectionTemplates(bool? fetchGradingScaleApplicableTemplates, System.Threading.CancellationToken token)
        {
            return await Get<List<InspectionTemplateResponse>>(token,PostURL + "GetAvailableInspectionTemplates?fetchGradingScaleApplicableTemplates={0}", fetchGradingScaleApplicableTemplates);
        }

        /// <summary>
        /// Same request and response types as GetInspectionReportRatingOverview, but posted to the
        /// "GetReportRatingList" endpoint.
        /// </summary>
        public async Task<List<InspectionReportRatingDetail>> GetReportRatingList(InspectionReportRatingRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InspectionReportRatingDetail>, InspectionReportRatingRequest>(PostURL + "GetReportRatingList", request, token);
        }

        /// <summary>
        /// POST of the vessel inspection navigation request, returning the typed response
        /// unchanged.
        /// </summary>
        public async Task<VesInspectionNavigationParameterResponse> GetVesselInspectionNavigationParameterDetail(VesInspectionNavigationParameterRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<VesInspectionNavigationParameterResponse, VesInspectionNavigationParameterRequest>(PostURL + "GetVesselInspectionNavigationParameterDetail", request, token);
        }

        /// <summary>
        /// The reply is read as a bare bool, not as an UpdateResponse&lt;bool&gt; like most of the
        /// other state-changing calls here.
        /// </summary>
        public async Task<bool> RollBackSireInspection(SireInspectionSaveParameters request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<bool, SireInspectionSaveParameters>(PostURL + "RollBackSireInspection", request, token);
        }

        /// <summary>
        /// Posts the historical report request and returns the rating history list.
        /// </summary>
        public async Task<List<InspectionRatingHistoryDetail>> GetInspectionRatingHistory(HistoricalInspectionReportRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<InspectionRatingHistoryDetail>, HistoricalInspectionReportRequest>(PostURL + "GetInspectionRatingHistory", request, token);
        }

        /// <summary>
        /// GET keyed by vesselId. The endpoint name string must match the server route exactly,
        /// including its spelling.
        /// </summary>
        public async Task<List<VesselInspectionTemplateResponse>> GetVesselInsepctionTemplateList(string vesselId, System.Threading.CancellationToken token)
        {
            return await Get<List<VesselInspectionTemplateResponse>>(token,PostURL + "GetVesselInsepctionTemplateList?vesselId={0}", vesselId);
        }

        /// <summary>
        /// The reopen request is posted whole, and the result comes back in
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> ReopenVesselInspectionReport(ReopenInspectionReportRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ReopenInspectionReportRequest>(PostURL + "ReopenVesselInspectionReport", request, token);
        }

        /// <summary>
        /// Issued as GET with inspectionId in the query string, even though its reply is an
        /// UpdateResponse&lt;bool&gt; like the POST-based updates.
        /// </summary>
        public async Task<UpdateResponse<bool>> SendVesselInspectionReportToOffice(string inspectionId, System.Threading.CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token,PostURL + "SendVesselInspectionReportToOffice?inspectionId={0}", inspectionId);
        }

        /// <summary>
        /// GET with issId as the placeholder value; the outcome is returned in
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> ActivateVesselInspectionTemplate(string issId, System.Threading.CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token,PostURL + "ActivateVesselInspectionTemplate?issId={0}", issId, token);
        }
        /// <summary>
        /// Posts the present-details request and reads one InspectionRatingPresentDetail back.
        /// </summary>
        public async Task<InspectionRatingPresentDetail> GetRatingPresentDetails(InspectionRatingPresentRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<InspectionRatingPresentDetail, InspectionRatingPresentRequest>(PostURL + "GetRatingPresentDetails", request, token);
        }

        /// <summary>
        /// The comment request is the POST body; the method passes back the
        /// UpdateResponse&lt;bool&gt; without examining it.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveInspectionRatingComment(SaveInspectionRatingCommentRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SaveInspectionRatingCommentRequest>(PostURL + "SaveInspectionRatingComment", request, token);
        }

        /// <summary>
        /// A delete performed through GET, with issId supplied as the query value.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteVesselInspectionTemplate(string issId, System.Threading.CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token,PostURL + "DeleteVesselInspectionTemplate?issId={0}", issId);
        }

        /// <summary>
        /// Uses the same InspectionRatingDetailRequest body as SaveInspectionRatingImageDetails,
        /// but reads the reply as UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveInspectionRatingDetails(InspectionRatingDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, InspectionRatingDetailRequest>(PostURL + "SaveInspectionRatingDetails", request, token);
        }

        /// <summary>
        /// POST whose reply is a single VesselInspectionTemplateDetail.
        /// </summary>
        public async Task<VesselInspectionTemplateDetail> GetSectionDetailForEditVesselTemplate(GetSectionDetailForEditVesselTemplateRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<VesselInspectionTemplateDetail, GetSectionDetailForEditVesselTemplateRequest>(PostURL + "GetSectionDetailForEditVesselTemplate", request, token);
        }

        /// <summary>
        /// The body type matches SaveInspectionRatingDetails, but the reply is
        /// UpdateResponse&lt;string&gt;, so the endpoint returns text instead of a flag.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveInspectionRatingImageDetails(InspectionRatingDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, InspectionRatingDetailRequest>(PostURL + "SaveInspectionRatingImageDetails", request, token);
        }

        /// <summary>
        /// Posts the log retrieval request and returns a plain list of SireUploadLog entries.
        /// </summary>
        public async Task<List<SireUploadLog>> RetrieveSireInspectionAndFindingsImportLogs(RetrieveSireInspectionAndFindingsImportLogsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<SireUploadLog>, RetrieveSireInspectionAndFindingsImportLogsRequest>(PostURL + "RetrieveSireInspectionAndFindingsImportLogs", request, token);
        }

        /// <summary>
        /// The InspectionSectionRatingDocument itself is posted as the body to identify what the
        /// endpoint removes.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteCoverPhotograph(InspectionSectionRatingDocument request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, InspectionSectionRatingDocument>(PostURL + "DeleteCoverPhotograph", request, token);
        }

        /// <summary>
        /// GET counterpart of GetSectionDetailForEditVesselTemplate. It takes only tplId in the
        /// query instead of a posted request object.
        /// </summary>
        public async Task<VesselInspectionTemplateDetail> GetSectionDetailForAddVesselTemplate(string tplId, System.Threading.CancellationToken token)
        {
            return await Get<VesselInspectionTemplateDetail>(token,PostURL + "GetSectionDetailForAddVesselTemplate?tplId={0}", tplId);
        }

        /// <summary>
        /// Get&lt;bool&gt; reads the reply as a bare boolean keyed by findingId.
        /// </summary>
        public async Task<bool> CheckRootAndDirectCauseExistsForFinding(string findingId, System.Threading.CancellationToken token)
        {
            return await Get<bool>(token,PostURL + "CheckRootAndDirectCauseExistsForFinding?findingId={0}", findingId);
        }

        /// <summary>
        /// POST whose reply is a list of VesselInspectionTemplateDetail rather than a single flag.
        /// </summary>
        public async Task<List<VesselInspectionTemplateDetail>> ValidateInspectionTemplateAgreedScalePeriod(ValidateInspectionTemplateAgreedScalePeriodRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<VesselInspectionTemplateDetail>, ValidateInspectionTemplateAgreedScalePeriodRequest>(PostURL + "ValidateInspectionTemplateAgreedScalePeriod", request, token);
        }

        /// <summary>
        /// Posts the section request and returns the hierarchy as a flat
        /// List&lt;VesInspectionTemplateSection&gt;; any nesting lives inside those items.
        /// </summary>
        public async Task<List<VesInspectionTemplateSection>> GetInspectionTemplateSectionHierarchyForVessel(InspectionTemplateSectionRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<VesInspectionTemplateSection>, InspectionTemplateSectionRequest>(PostURL + "GetInspectionTemplateSectionHierarchyForVessel", request, token);
        }

        /// <summary>
        /// The mapping list is the body and refetchAfterSave is appended as "True" or "False". The
        /// reply wraps a list of the same element type.
        /// </summary>
        public async Task<UpdateResponse<List<InspectionComponentMapping>>> SaveInspectionComponentMapping(List<InspectionComponentMapping> componentMapping, bool refetchAfterSave, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<InspectionComponentMapping>>, List<InspectionComponentMapping>>(PostURL + "SaveInspectionComponentMapping?refetchAfterSave=" + refetchAfterSave.ToString(), componentMapping, token);
        }

        /// <summary>
        /// GET with subCode as the value for the {0} placeholder, returning IncidentStatusAnalysis
        /// items.
        /// </summary>
        public async Task<List<IncidentStatusAnalysis>> GetPscSubCodes(string subCode, System.Threading.CancellationToken token)
        {
            return await Get<List<IncidentStatusAnalysis>>(token,PostURL + "GetPscSubCodes?subCode={0}", subCode, token);
        }

        /// <summary>
        /// GET keyed by inspectionId that returns InspectionFindingLite items.
        /// </summary>
        public async Task<List<InspectionFindingLite>> GetInspectionFindingOtherDetail(string inspectionId, System.Threading.CancellationToken token)
        {
            return await Get<List<InspectionFindingLite>>(token,PostURL + "GetInspectionFindingOtherDetail?inspectionId={0}", inspectionId);
        }

        /// <summary>
        /// Paired with IncludeSectionForInspection. Each has its own request type and endpoint, and
        /// both report through UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> ExcludeSectionFromInspection(ExcludeSectionFromInspectionRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ExcludeSectionFromInspectionRequest>(PostURL + "ExcludeSectionFromInspection", request, token);
        }

        /// <summary>
        /// Counterpart of ExcludeSectionFromInspection with the same POST shape.
        /// </summary>
        public async Task<UpdateResponse<bool>> IncludeSectionForInspection(IncludeSectionForInspectionRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, IncludeSectionForInspectionRequest>(PostURL + "IncludeSectionForInspection", request, token);
        }

        /// <summary>
        /// Posts the scale template request and reads one VesselInspectionTemplateDetail back.
        /// </summary>
        public async Task<VesselInspectionTemplateDetail> GetAgreedStandardScaleTemplateDetail(GetAgreedStandardScaleTemplateDetailRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<VesselInspectionTemplateDetail, GetAgreedStandardScaleTemplateDetailRequest>(PostURL + "GetAgreedStandardScaleTemplateDetail", request, token);
        }

        /// <summary>
        /// GET by actionId returning a single FindingActionLite.
        /// </summary>
        public async Task<FindingActionLite> GetFindingActionById(string actionId, System.Threading.CancellationToken token)
        {
            return await Get<FindingActionLite>(token,PostURL + "GetFindingActionById?actionId={0}", actionId);
        }

        /// <summary>
        /// The vessel id set travels inside the POST body rather than the query string, and the
        /// reply is a list of summaries.
        /// </summary>
        public async Task<List<FindingActionSummary>> GetFindingActionsByVesselIds(GetFindingActionsByVesselIdsRequest request, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<List<FindingActionSummary>, GetFindingActionsByVesselIdsRequest>(PostURL + "GetFindingActionsByVesselIds", request, token);
        }

        /// <summary>
        /// The first of three paged landing-page calls with identical shape. Each wraps its own
        /// filter type in CorePagedRequest, posts the wrapper as the body, and reads
        /// PagedResponse&lt;List&lt;VesselInspectionSummaries&gt;&gt; back.
        /// </summary>
        public async Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForResponsibilitiesPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForResponsibilitiesPagedRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselInspectionSummaries>>, Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForResponsibilitiesPagedRequest>>(PostURL + "GetInspectionLandingPageSummariesForResponsibilitiesPaged", pageRequest, token);
        }

        /// <summary>
        /// Differs from the responsibilities variant only in the filter type inside
        /// CorePagedRequest and in the endpoint name.
        /// </summary>
        public async Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForOfficesPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForOfficesPagedRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselInspectionSummaries>>, Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForOfficesPagedRequest>>(PostURL + "GetInspectionLandingPageSummariesForOfficesPaged", pageRequest, token);
        }

        /// <summary>
        /// Same paged pattern with a fleets filter. Callers receive the PagedResponse exactly as
        /// the helper produced it.
        /// </summary>
        public async Task<PagedResponse<List<VesselInspectionSummaries>>> GetInspectionLandingPageSummariesForFleetsPaged(Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForFleetsPagedRequest> pageRequest, System.Threading.CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<VesselInspectionSummaries>>, Model.Common.CorePagedRequest<GetInspectionLandingPageSummariesForFleetsPagedRequest>>(PostURL + "GetInspectionLandingPageSummariesForFleetsPaged", pageRequest, token);
        }
    }
}
