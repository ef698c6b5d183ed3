/*
 * Client-side proxy methods that pass vessel, risk assessment, voyage reporting and engine logbook
 * operations to a remote API, one endpoint per method. Each method builds its URL from the
 * inherited PostURL prefix and an endpoint name that matches the method name. It then awaits one
 * of two inherited helpers. PostAsJSon sends the argument as a JSON body and reads the reply as
 * its first type argument. Get takes the cancellation token, the URL and optional format values.
 * This part of the class keeps no state beyond that prefix, so as far as this code goes the
 * methods can be called in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EvraTo.Contracts;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Mail;
using System.Net.Mime;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.EngineLogBook;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Custom.EngineLogbook;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.DrillCampaign;
using EventVerificationTrackerDataResponse = EvraTo.Framework.Common.Model.Marine.VoyageReporting.EventVerificationTrackerDataResponse;
using EvraTo.Framework.Common.Model.Marine.EngineLogBook;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// The detail is sent as the JSON body and the refetch flag as a query value. Concatenating
        /// a bool uses its ToString form, so passing true gives
        /// "SaveRAGeneralDetail?refetchAfterSave=True" after the prefix. The reply is read as an
        /// UpdateResponse that wraps the same detail type.
        /// </summary>
        public async Task<UpdateResponse<RiskAssessmentGeneralDetail>> SaveRAGeneralDetail(RiskAssessmentGeneralDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RiskAssessmentGeneralDetail>, RiskAssessmentGeneralDetail>(PostURL + "SaveRAGeneralDetail" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Follows the same save pattern as SaveRAGeneralDetail. The office review is posted as
        /// JSON and the flag is appended to the query, so passing false gives
        /// "AddEditRAOfficeReview?refetchAfterSave=False".
        /// </summary>
        public async Task<UpdateResponse<RiskAssessmentOfficeReview>> AddEditRAOfficeReview(RiskAssessmentOfficeReview item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<RiskAssessmentOfficeReview>, RiskAssessmentOfficeReview>(PostURL + "AddEditRAOfficeReview" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// This delete goes through Get rather than a JSON post. The URL keeps a {0} placeholder,
        /// and the review id is handed to Get as a separate argument. The result is an
        /// UpdateResponse of bool, not the deleted record.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteRAOfficeReview(string officeReviewId, CancellationToken token)
        {
            return await Get<UpdateResponse<bool>>(token, PostURL + "DeleteRAOfficeReview" + "?officeReviewId={0}", officeReviewId);
        }


        /// <summary>
        /// Posts the transfer request and reads the same request type back inside the
        /// UpdateResponse. The refetch flag is appended in the same way as in the other save
        /// methods.
        /// </summary>
        public async Task<UpdateResponse<TransferManagementOfficeServiceRequest>> TransferManagementOfficeService(TransferManagementOfficeServiceRequest item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<TransferManagementOfficeServiceRequest>, TransferManagementOfficeServiceRequest>(PostURL + "TransferManagementOfficeService" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Unplanned work orders use the shared post-and-refetch pattern. Nothing here checks the
        /// item, so whatever is passed, null included, reaches PostAsJSon unchanged.
        /// </summary>
        public async Task<UpdateResponse<UnplannedWorkOrderDetail>> SaveUnplannedWorkOrder(UnplannedWorkOrderDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<UnplannedWorkOrderDetail>, UnplannedWorkOrderDetail>(PostURL + "SaveUnplannedWorkOrder" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }


        /// <summary>
        /// Vessel assessments also use the save pattern, with the body as JSON and the refetch flag
        /// in the query string.
        /// </summary>
        public async Task<UpdateResponse<VesselAssessment>> SaveVesselAssessment(VesselAssessment item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselAssessment>, VesselAssessment>(PostURL + "SaveVesselAssessment" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        public async Task<UpdateResponse<VesselManagementDetails>> SaveVesselManagementDetails(VesselManagementDetails item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselManagementDetails>, VesselManagementDetails>(PostURL + "SaveVesselManagementDetails" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// A read-only lookup done with Get. The child company id is supplied for the {0}
        /// placeholder in the query, and the reply is deserialized as a list of company search
        /// responses.
        /// </summary>
        public async Task<List<CompanySearchResponse>> GetParentCompanyById(string childCompanyId, CancellationToken token)
        {
            return await Get<List<CompanySearchResponse>>(token, PostURL + "GetParentCompanyById?childCompanyId={0}", childCompanyId);
        }

        public async Task<UpdateResponse<VesselPerformanceTrial>> SaveVesselPerformanceTrial(VesselPerformanceTrial item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselPerformanceTrial>, VesselPerformanceTrial>(PostURL + "SaveVesselPerformanceTrial" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        public async Task<UpdateResponse<VesselPerformance>> SaveVesselPerformance(VesselPerformance item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselPerformance>, VesselPerformance>(PostURL + "SaveVesselPerformance" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        public async Task<UpdateResponse<VesselServiceRequest>> SaveVesselService(VesselServiceRequest item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<VesselServiceRequest>, VesselServiceRequest>(PostURL + "SaveVesselService" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// Saves the core Vessel record. The reply is read as UpdateResponse&lt;Vessel&gt;, in the
        /// same shape as the other save methods here.
        /// </summary>
        public async Task<UpdateResponse<Vessel>> SaveVesselDetail(Vessel item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Vessel>, Vessel>(PostURL + "SaveVesselDetail" + "?refetchAfterSave=" + refetchAfterSave, item, token);
        }

        /// <summary>
        /// The endpoint is named SaveCIICorrectionDetail, but the payload type is
        /// PosEventFuelCorrectionDetail. That correction type is used for both the request body and
        /// the wrapped reply, and refetchAfterSave is appended as in the other saves.
        /// </summary>
        public async Task<UpdateResponse<PosEventFuelCorrectionDetail>> SaveCIICorrectionDetail(PosEventFuelCorrectionDetail item, bool refetchAfterSave, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PosEventFuelCorrectionDetail>, PosEventFuelCorrectionDetail>(PostURL + "SaveCIICorrectionDetail" + "?refetchAfterSave=" + refetchAfterSave, item, token);

        }

        /// <summary>
        /// Unlike the other save methods, this one sends no refetchAfterSave value, so the URL is
        /// just the prefix plus "SaveBreakInPassage".
        /// </summary>
        public async Task<UpdateResponse<SeaPassageBreak>> SaveBreakInPassage(SeaPassageBreak item, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<SeaPassageBreak>, SeaPassageBreak>(PostURL + "SaveBreakInPassage", item, token);
        }

        /// <summary>
        /// Returns a plain bool read from the response instead of an UpdateResponse, so no record
        /// comes back to the caller.
        /// </summary>
        public async Task<bool> UpdateFutureEventsForPortCall(UpdateFutureEventsForPortCallRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, UpdateFutureEventsForPortCallRequest>(PostURL + "UpdateFutureEventsForPortCall", request, token);
        }

        /// <summary>
        /// Reads history through a JSON post, which sends the whole request object as the body
        /// instead of as query values.
        /// </summary>
        public async Task<List<GetDataCorrectionHistoryResponse>> GetDataCorrectionHistory(GetDataCorrectionHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GetDataCorrectionHistoryResponse>, GetDataCorrectionHistoryRequest>(PostURL + "GetDataCorrectionHistory", request, token);
        }

        /// <summary>
        /// The result type is a nullable DateTime, so the caller can receive null rather than a
        /// default date. The vessel id fills the {0} placeholder through Get.
        /// </summary>
        public async Task<DateTime?> GetLatestDateOfVoyageReportingEvent(string vesselId, CancellationToken token)
        {
            return await Get<DateTime?>(token, PostURL + "GetLatestDateOfVoyageReportingEvent" + "?vesselId={0}", vesselId);
        }

        /// <summary>
        /// EventVerificationTrackerDataResponse resolves to the VoyageReporting model type through
        /// the using alias at the top of the file. It does not refer to any same-named type in the
        /// other imported namespaces.
        /// </summary>
        public async Task<List<EventVerificationTrackerDataResponse>> GetEventVerificationTrackerDetails(EventVerificationTrackerRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EventVerificationTrackerDataResponse>, EventVerificationTrackerRequest>(PostURL + "GetEventVerificationTrackerDetails", request, token);
        }

        public async Task<List<ELBReportedTestDetailResponse>> GetEngineLogbookLinkedReportedTest(ELBReportedTestDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ELBReportedTestDetailResponse>, ELBReportedTestDetailRequest>(PostURL + "GetEngineLogbookLinkedReportedTest", request, token);
        }

        /// <summary>
        /// The discharge id is put into the query string by string interpolation at this call site.
        /// GetLatestDateOfVoyageReportingEvent instead passes its value separately for a {0}
        /// placeholder.
        /// </summary>
        public async Task<LinkBilgeSludgeEventDetailResponse> GetBilgeSludgeEventDetailForELB(string dischargeId, CancellationToken token)
        {
            return await Get<LinkBilgeSludgeEventDetailResponse>(token, PostURL + $"GetBilgeSludgeEventDetailForELB?dischargeId={dischargeId}");
        }

        /// <summary>
        /// Posts a list of EngineLogBookDetail but reads back a list of EngineLogBookDetailMain
        /// inside the UpdateResponse. The request and reply element types therefore differ.
        /// </summary>
        public async Task<UpdateResponse<List<EngineLogBookDetailMain>>> SaveEngineLogBookDetail(List<EngineLogBookDetail> logBookDetail, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<EngineLogBookDetailMain>>, List<EngineLogBookDetail>>(PostURL + "SaveEngineLogBookDetail", logBookDetail, token);
        }

        public async Task<List<EngineLogbookDocumentResponse>> GetEngineLogbookApprovedDocuments(EngineLogbookDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogbookDocumentResponse>, EngineLogbookDocumentRequest>(PostURL + "GetEngineLogbookApprovedDocuments", request, token);
        }

        /// <summary>
        /// Many engine logbook calls below share EngineLogDetailsRequest as their body. This one
        /// returns a single EngineLogBookHeader for that request.
        /// </summary>
        public async Task<EngineLogBookHeader> GetEngineLogBookHeader(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<EngineLogBookHeader, EngineLogDetailsRequest>(PostURL + "GetEngineLogBookHeader", request, token);
        }

        /// <summary>
        /// Complete and submit are separate endpoints, and each returns only the server's bool.
        /// Nothing in this class links one call to the other.
        /// </summary>
        public async Task<bool> CompleteEngineLogBook(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EngineLogDetailsRequest>(PostURL + "CompleteEngineLogBook", request, token);
        }

        public async Task<bool> SubmitEngineLogBook(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EngineLogDetailsRequest>(PostURL + "SubmitEngineLogBook", request, token);
        }

        /// <summary>
        /// The three Check methods post the same request type to their own endpoints and return the
        /// server's bool. How saved, completed and submitted are decided is left to the service.
        /// </summary>
        public async Task<bool> CheckEngineLogBookSaved(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EngineLogDetailsRequest>(PostURL + "CheckEngineLogBookSaved", request, token);
        }

        public async Task<bool> CheckEngineLogBookCompleted(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EngineLogDetailsRequest>(PostURL + "CheckEngineLogBookCompleted", request, token);
        }

        public async Task<bool> CheckEngineLogBookSubmitted(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EngineLogDetailsRequest>(PostURL + "CheckEngineLogBookSubmitted", request, token);
        }

        public async Task<List<EngineLogBookTab>> GetEngineLogBookTab(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookTab>, EngineLogDetailsRequest>(PostURL + "GetEngineLogBookTab", request, token);
        }

        /// <summary>
        /// Passes the server's list of validation responses straight back to the caller. No
        /// validation happens locally.
        /// </summary>
        public async Task<List<ValidateELBOnCompleteResponse>> ValidateEngineLogbookOnComplete(ValidateELBOnCompleteRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ValidateELBOnCompleteResponse>, ValidateELBOnCompleteRequest>(PostURL + "ValidateEngineLogbookOnComplete", request, token);
        }

        /// <summary>
        /// The log id is placed in the URL path after a slash rather than in a query string. The
        /// endpoint route therefore receives it as a path segment.
        /// </summary>
        public async Task<EngineLogBookResponse> GetEngineLogBookDetail(string logId, CancellationToken token)
        {
            return await Get<EngineLogBookResponse>(token, PostURL + $"GetEngineLogBookDetail/{logId}");
        }

        public async Task<List<EngineLogBookParameter>> GetEngineLogBookParameter(GetEngineLogBookParameterRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookParameter>, GetEngineLogBookParameterRequest>(PostURL + "GetEngineLogBookParameter", request, token);
        }

        public async Task<List<LogBookWatchDetail>> GetLogBookWatchDetail(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LogBookWatchDetail>,EngineLogDetailsRequest>(PostURL + "GetLogBookWatchDetail", request, token);
        }

        public async Task<List<EngineLogBookVesselParameter>> GetELBVesselParameter(GetELBVesselParameterRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookVesselParameter>, GetELBVesselParameterRequest>(PostURL + "GetELBVesselParameter", request, token);
        }

        /// <summary>
        /// Sends the lighter EngineLogBookVesselParameterLight list, while GetELBVesselParameter
        /// reads the full EngineLogBookVesselParameter type. The save returns only a bool.
        /// </summary>
        public async Task<bool> SaveELBVesselParameter(List<EngineLogBookVesselParameterLight> vesselParameters, CancellationToken token)
        {
            return await PostAsJSon<bool, List<EngineLogBookVesselParameterLight>>(PostURL + "SaveELBVesselParameter", vesselParameters, token);
        }

        /// <summary>
        /// Returns the same EngineLogBookParameter element type as GetEngineLogBookParameter but
        /// takes its own request type.
        /// </summary>
        public async Task<List<EngineLogBookParameter>> GetELBParameterByGroupId(GetELBParameterByGroupIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookParameter>, GetELBParameterByGroupIdRequest>(PostURL + "GetELBParameterByGroupId", request, token);
        }

        /// <summary>
        /// Saves the whole logbook. The same EngineLogBookMain list type is used for the body and
        /// inside the UpdateResponse, unlike SaveEngineLogBookDetail, whose types differ.
        /// </summary>
        public async Task<UpdateResponse<List<EngineLogBookMain>>> SaveEngineLogBook(List<EngineLogBookMain> logBookData, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<EngineLogBookMain>>, List<EngineLogBookMain>>(PostURL + "SaveEngineLogBook", logBookData, token);
        }

        /// <summary>
        /// Returns a single reported test instead of a list. It uses the same request type as
        /// GetEngineLogbookReportedTest and GetEngineLogbookLinkedReportedTest.
        /// </summary>
        public async Task<ELBReportedTestDetailResponse> GetELBReportedTestByName(ELBReportedTestDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ELBReportedTestDetailResponse, ELBReportedTestDetailRequest>(PostURL + "GetELBReportedTestByName", request, token);
        }

        public async Task<List<ELBReportedTestDetailResponse>> GetEngineLogbookReportedTest(ELBReportedTestDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ELBReportedTestDetailResponse>, ELBReportedTestDetailRequest>(PostURL + "GetEngineLogbookReportedTest", request, token);
        }

        public async Task<List<EngineLogBookDefaultRemarks>> GetEngineLogBookDefaultRemarks(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookDefaultRemarks>, EngineLogDetailsRequest>(PostURL + "GetEngineLogBookDefaultRemarks", request, token);
        }

        public async Task<List<EngineLogBookRemark>> GetEngineLogBookRemark(EngineLogDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EngineLogBookRemark>, EngineLogDetailsRequest>(PostURL + "GetEngineLogBookRemark", request, token);
        }

        /// <summary>
        /// Drill data is fetched here with a posted request. GetLinkedDrillCampaignDetailToELB
        /// below takes only the logbook id, in the path.
        /// </summary>
        public async Task<List<DrillCampaignHistoryDetail>> GetDrillDetailToMapForELBRemark(DrillCampaignHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<DrillCampaignHistoryDetail>, DrillCampaignHistoryRequest>(PostURL + "GetDrillDetailToMapForELBRemark", request, token);
        }

        /// <summary>
        /// The engine logbook id is appended as a path segment, as in GetEngineLogBookDetail.
        /// </summary>
        public async Task<List<DrillCampaignHistoryDetail>> GetLinkedDrillCampaignDetailToELB(string engineLogbookId, CancellationToken token)
        {
            return await Get< List<DrillCampaignHistoryDetail>>(token, PostURL + $"GetLinkedDrillCampaignDetailToELB/{engineLogbookId}");
        }

        /// <summary>
        /// The same EngineLogbookLogDateRequest is also the body for
        /// GetELBLinkedDrillCampaignDetail and GetELBLinkedEnvManEventDetail. Both of those return
        /// VesModuleAssociationDetail lists.
        /// </summary>
        public async Task<EngineLogbookLogDateResponse> GetEngineLogbookByLogDate(EngineLogbookLogDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<EngineLogbookLogDateResponse, EngineLogbookLogDateRequest>(PostURL + "GetEngineLogbookByLogDate", request, token);
        }

        public async Task<List<VesModuleAssociationDetail>> GetELBLinkedDrillCampaignDetail(EngineLogbookLogDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesModuleAssociationDetail>, EngineLogbookLogDateRequest>(PostURL + "GetELBLinkedDrillCampaignDetail", request, token);
        }

        /// <summary>
        /// Posts the link request and reads back a list of bilge and sludge event details.
        /// GetBilgeSludgeEventDetailForELB above reads a single one by discharge id.
        /// </summary>
        public async Task<List<LinkBilgeSludgeEventDetailResponse>> GetBilgeSludgeEventDetailToLink(LinkBilgeSludgeEventDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkBilgeSludgeEventDetailResponse>, LinkBilgeSludgeEventDetailRequest>(PostURL + "GetBilgeSludgeEventDetailToLink", request, token);
        }

        public async Task<List<VesModuleAssociationDetail>> GetELBLinkedEnvManEventDetail(EngineLogbookLogDateRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesModuleAssociationDetail>, EngineLogbookLogDateRequest>(PostURL + "GetELBLinkedEnvManEventDetail", request, token);
        }

        /// <summary>
        /// A path-segment lookup like GetLinkedDrillCampaignDetailToELB, returning the bilge and
        /// sludge link details for the given logbook id.
        /// </summary>
        public async Task<List<LinkBilgeSludgeEventDetailResponse>> GetLinkedSludgeBilgeEventDetailToELB(string engineLogbookId, CancellationToken token)
        {
            return await Get< List<LinkBilgeSludgeEventDetailResponse>>(token, PostURL + $"GetLinkedSludgeBilgeEventDetailToELB/{engineLogbookId}");
        }

        /// <summary>
        /// Posts the request and returns the server's bool unchanged.
        /// </summary>
        public async Task<bool> SaveVesselMETypeByVesselId(SaveVesselMETypeByVesselIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveVesselMETypeByVesselIdRequest>(PostURL + "SaveVesselMETypeByVesselId", request, token);
        }

        /// <summary>
        /// An action endpoint called with Get. The vessel id goes into the query string by
        /// interpolation, and the bool reply is returned as is.
        /// </summary>
        public async Task<bool> GenerateLogBookParameter(string vesselId, CancellationToken token)
        {
            return await Get<bool>(token, PostURL + $"GenerateLogBookParameter?vesselId={vesselId}");
        }

        public async Task<EngineLogbookEventHeaderResponse> GetELBEventHeaderDetail(GetELBEventHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EngineLogbookEventHeaderResponse, GetELBEventHeaderDetailRequest>(PostURL + "GetELBEventHeaderDetail", request, token);
        }

        /// <summary>
        /// Audit log entries for the posted request come back as a list.
        /// </summary>
        public async Task<List<ELBAuditLogResponse>> GetELBAuditLogs(ELBAuditLogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ELBAuditLogResponse>, ELBAuditLogRequest>(PostURL + "GetELBAuditLogs", request, token);
        }

        /// <summary>
        /// Uses GetELBVesselParameterRequest as the body, the same request type as
        /// GetELBVesselParameter. It reads back a list of tab group responses instead of vessel
        /// parameters.
        /// </summary>
        public async Task<List<ELBTabGroupResponse>> GetGroupsVisibilityByTabId(GetELBVesselParameterRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ELBTabGroupResponse>, GetELBVesselParameterRequest>(PostURL + "GetGroupsVisibilityByTabId", request, token);
        }

    }
}
