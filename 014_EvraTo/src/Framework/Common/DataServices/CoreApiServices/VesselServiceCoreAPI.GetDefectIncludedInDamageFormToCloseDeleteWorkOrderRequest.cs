/*
 * Forwards vessel, defect, inspection, component, spare-part, report-form and work-order calls to
 * a remote web API, one method per endpoint. Each method builds the endpoint address by appending
 * a fixed action name to the inherited PostURL. It passes that address to one of two inherited
 * helpers: PostAsJSon, which also takes the request object, or Get, which also takes a single id
 * string. No method checks, transforms or caches anything: the awaited result is returned
 * unchanged and the cancellation token is passed straight through. Some methods pair up, where the
 * type one read returns is the type a later write takes as its request.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
#pragma warning disable 1998
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselServiceCoreAPI : WebApiService, IVesselServiceCoreAPI
    {
        /// <summary>
        /// Posts the request to the GetDefectIncludedInDamageForm action. PostAsJSon takes the
        /// expected response type as its first generic argument and the request type as its second,
        /// and every post method below follows this order. Whatever the call yields is returned as
        /// is, with no null or empty check here.
        /// </summary>
        public async Task<List<DefectWorkBasketResponse>> GetDefectIncludedInDamageForm(GetDefectIncludedInDamageFormRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<DefectWorkBasketResponse>, GetDefectIncludedInDamageFormRequest>($"{PostURL}GetDefectIncludedInDamageForm", request, token);
            return result;
        }
        /// <summary>
        /// Paged lookups wrap their criteria in CorePagedRequest&lt;T&gt; and receive the list
        /// inside a PagedResponse, so the page settings travel together with the filter in one
        /// request. GetManagementOfChangeLookup below has the same shape.
        /// </summary>
        public async Task<PagedResponse<List<JobSafetyAnalysisLookup>>> GetJobSafetyAnalysisLookup(CorePagedRequest<GetJobSafetyAnalysisLookupRequest> request, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<JobSafetyAnalysisLookup>>, CorePagedRequest<GetJobSafetyAnalysisLookupRequest>>($"{PostURL}GetJobSafetyAnalysisLookup", request, token);
            return result;
        }
        public async Task<PagedResponse<List<ManagementOfChangeLookup>>> GetManagementOfChangeLookup(CorePagedRequest<ManagementOfChangeLookupRequest> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<ManagementOfChangeLookup>>, CorePagedRequest<ManagementOfChangeLookupRequest>>($"{PostURL}GetManagementOfChangeLookup", pageRequest, token);
            return result;
        }
        /// <summary>
        /// refetchAfterSave is not part of the request object but is interpolated into the query
        /// string. A bool formats as True or False, so passing true gives the address PostURL +
        /// "UpdateDefectDueDate?refetchAfterSave=True". MapSpareComponent and
        /// MapReportFormsToSystemArea append their flag the same way.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ChangeDefectDueDate>> UpdateDefectDueDate(ChangeDefectDueDate request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ChangeDefectDueDate>, ChangeDefectDueDate>($"{PostURL}UpdateDefectDueDate?refetchAfterSave={refetchAfterSave}", request, token);
            return result;
        }
        public async Task<DefectNavigationParameterResponse> GetDefectNavigationParameterDetail(DefectNavigationParameterRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<DefectNavigationParameterResponse, DefectNavigationParameterRequest>($"{PostURL}GetDefectNavigationParameterDetail", request, token);
            return result;
        }
        /// <summary>
        /// The summary, full, photograph and QA report generators all send the same
        /// InspectionVIRReportRequest and differ only in the action name. Each returns the reply as
        /// a single string, unchanged.
        /// </summary>
        public async Task<string> GenerateVesselInspectionSummaryReport(InspectionVIRReportRequest request, CancellationToken token)
        {
            var results = await PostAsJSon<string, InspectionVIRReportRequest>($"{PostURL}GenerateVesselInspectionSummaryReport", request, token);
            return results;
        }
        public async Task<string> GenerateVesselInspectionReport(InspectionVIRReportRequest request, CancellationToken token)
        {
            var results = await PostAsJSon<string, InspectionVIRReportRequest>($"{PostURL}GenerateVesselInspectionReport", request, token);
            return results;
        }
        public async Task<string> GenerateVesselInspectionPhotographReport(InspectionVIRReportRequest request, CancellationToken token)
        {
            var results = await PostAsJSon<string, InspectionVIRReportRequest>($"{PostURL}GenerateVesselInspectionPhotographReport", request, token);
            return results;
        }
        /// <summary>
        /// Unlike the report generators around it, this call returns a list of download entries.
        /// The action name inside the address must keep its exact spelling, because it becomes part
        /// of the address.
        /// </summary>
        public async Task<List<DownloadPhotographResponse>> GetPhotograhsToDownload(DownloadPhotographRequest request, CancellationToken token)
        {
            var results = await PostAsJSon<List<DownloadPhotographResponse>, DownloadPhotographRequest>($"{PostURL}GetPhotograhsToDownload", request, token);
            return results;
        }
        public async Task<string> GenerateVesselInspectionQAReport(InspectionVIRReportRequest request, CancellationToken token)
        {
            var results = await PostAsJSon<string, InspectionVIRReportRequest>($"{PostURL}GenerateVesselInspectionQAReport", request, token);
            return results;
        }
        /// <summary>
        /// Wraps the save outcome in UpdateResponse&lt;bool&gt;, the result shape shared by most
        /// write actions in this class. Callers read the outcome from that wrapper.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveInspectionReportExecutiveSummary(SaveInspectionReportExecutiveSummaryRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, SaveInspectionReportExecutiveSummaryRequest>($"{PostURL}SaveInspectionReportExecutiveSummary", request, token);
            return result;
        }
        public async Task<List<InspectionRatingFindingDetail>> GetFindingDescription(GetFindingDescriptionRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<InspectionRatingFindingDetail>, GetFindingDescriptionRequest>($"{PostURL}GetFindingDescription", request, token);
            return result;
        }
        /// <summary>
        /// Uses Get instead of a post. In the interpolated address the doubled braces produce a
        /// literal {0}, so the template becomes PostURL + "MigrateJobLayoutToReportForm?pjlId={0}".
        /// pjlId is passed separately as the argument for that placeholder.
        /// </summary>
        public async Task<string> MigrateJobLayoutToReportForm(string pjlId, CancellationToken token)
        {
            var result = await Get<string>(token, $"{PostURL}MigrateJobLayoutToReportForm?pjlId={{0}}", pjlId);
            return result;
        }
        #region Purchasing
        /// <summary>
        /// Methods from here to the end of the region follow the same pattern as those above. Each
        /// write sends its approval or edit object to its own action.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateAddEditJobRequest(ApproveJobRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, ApproveJobRequest>($"{PostURL}UpdateAddEditJobRequest", request, token);
            return result;
        }
        /// <summary>
        /// Single-id reads like this one go through Get with the id as the format argument, so the
        /// id goes into the query string through the {0} placeholder rather than into a request
        /// object.
        /// </summary>
        public async Task<ComponentRunTimeDetail> GetComponentRunTimeDetail(string componentId, CancellationToken token)
        {
            var result = await Get<ComponentRunTimeDetail>(token, $"{PostURL}GetComponentRunTimeDetail?componentId={{0}}", componentId);
            return result;
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UpdateAddEditComponentRequest(ApproveComponentRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, ApproveComponentRequest>($"{PostURL}UpdateAddEditComponentRequest", request, token);
            return result;
        }
        /// <summary>
        /// This delete is sent through Get, not a post. componentId fills the {0} placeholder and
        /// the outcome comes back wrapped in UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteComponent(string componentId, CancellationToken token)
        {
            var result = await Get<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>>(token, $"{PostURL}DeleteComponent?componentId={{0}}", componentId);
            return result;
        }
        /// <summary>
        /// Unlike DeleteComponent, this delete posts the whole InspectionFindingLite. The
        /// UpdateResponse it receives is typed on that same finding type.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<InspectionFindingLite>> DeleteInspectionFinding(InspectionFindingLite request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<InspectionFindingLite>, InspectionFindingLite>($"{PostURL}DeleteInspectionFinding", request, token);
            return result;
        }
        /// <summary>
        /// Returns the CBM parameter values for the task in the request.
        /// GetFluidAnalysisHistoricalData further down returns the same
        /// WorkOrderHistoryForCompareReponse list as GetWorkOrderHistoryforCompare, so both reads
        /// give rows of one shape.
        /// </summary>
        public async Task<List<CBMTaskParameterValue>> GetFluidAnalysisParameters(CBMTaskParameterRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<CBMTaskParameterValue>, CBMTaskParameterRequest>($"{PostURL}GetFluidAnalysisParameters", request, token);
            return result;
        }
        public async Task<List<GroupedItemSummary>> GetPurchaseHistoryGroupInfo(GetPurchaseHistoryGroupInfoRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<GroupedItemSummary>, GetPurchaseHistoryGroupInfoRequest>($"{PostURL}GetPurchaseHistoryGroupInfo", request, token);
            return result;
        }
        public async Task<PagedResponse<List<ComponentPurchaseHistoryResponse>>> GetPurchaseHistoryByPtrId(CorePagedRequest<ComponentHistoryRequest> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<ComponentPurchaseHistoryResponse>>, CorePagedRequest<ComponentHistoryRequest>>($"{PostURL}GetPurchaseHistoryByPtrId", pageRequest, token);
            return result;
        }
        public async Task<ReportedWorkOrderDetail> GetReportedWODetail(GetReportedWODetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<ReportedWorkOrderDetail, GetReportedWODetailRequest>($"{PostURL}GetReportedWODetail", request, token);
            return result;
        }
        /// <summary>
        /// Returns the awaited value directly instead of through a local variable. This behaves the
        /// same as the var-then-return form used in the other methods.
        /// </summary>
        public async Task<List<CBMTaskCondition>> GetConditionValuesForTask(string pstId, CancellationToken token)
        {
            return await Get<List<CBMTaskCondition>>(token, $"{PostURL}GetConditionValuesForTask?pstId={{0}}", pstId);
        }
        public async Task<List<WorkOrderHistoryForCompareReponse>> GetFluidAnalysisHistoricalData(GetFluidAnalysisHistoricalDataRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<WorkOrderHistoryForCompareReponse>, GetFluidAnalysisHistoricalDataRequest>($"{PostURL}GetFluidAnalysisHistoricalData", request, token);
            return result;
        }
        /// <summary>
        /// Component search is paged like the lookups above. GetComponentsBySystemArea, next,
        /// returns its list in a single response with no page wrapper.
        /// </summary>
        public async Task<PagedResponse<List<SearchComponentsResponse>>> GetComponentsSearch(CorePagedRequest<SearchComponentsRequest> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<SearchComponentsResponse>>, CorePagedRequest<SearchComponentsRequest>>($"{PostURL}GetComponentsSearch", pageRequest, token);
            return result;
        }
        public async Task<List<ComponentDetails>> GetComponentsBySystemArea(ComponentDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<ComponentDetails>, ComponentDetailRequest>($"{PostURL}GetComponentsBySystemArea", request, token);
            return result;
        }
        /// <summary>
        /// Returns the full schedule task entries mapped to the component.
        /// GetMappedJobIdForComponent, next, calls a different action with the same componentId and
        /// returns only id strings.
        /// </summary>
        public async Task<List<ComponentScheduleTask>> GetMappedJobsForComponent(string componentId, CancellationToken token)
        {
            return await Get<List<ComponentScheduleTask>>(token, $"{PostURL}GetMappedJobsForComponent?componentId={{0}}", componentId);
        }
        public async Task<List<string>> GetMappedJobIdForComponent(string componentId, CancellationToken token)
        {
            return await Get<List<string>>(token, $"{PostURL}GetMappedJobIdForComponent?componentId={{0}}", componentId);
        }
        public async Task<ComponentRotationDetails> GetComponentRotationDetails(string pvrId, CancellationToken token)
        {
            return await Get<ComponentRotationDetails>(token, $"{PostURL}GetComponentRotationDetails?pvrId={{0}}", pvrId);
        }
        public async Task<List<string>> GetMappedInventoryIds(GetMappedInventoryIdsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<string>, GetMappedInventoryIdsRequest>($"{PostURL}GetMappedInventoryIds", request, token);
            return result;
        }
        /// <summary>
        /// The whole list of mappings is posted in one call, and the response is typed on that same
        /// list. A batch of N mappings therefore goes out as one request rather than N.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<MapSpareComponent>>> MapSpareComponent(List<MapSpareComponent> request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<MapSpareComponent>>, List<MapSpareComponent>>($"{PostURL}MapSpareComponent?refetchAfterSave={refetchAfterSave}", request, token);
            return result;
        }
        public async Task<ComponentPurchaseDetailResponse> GetComponentPurchaseDetail(ComponentPurchaseDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<ComponentPurchaseDetailResponse, ComponentPurchaseDetailRequest>($"{PostURL}GetComponentPurchaseDetail", request, token);
            return result;
        }
        /// <summary>
        /// CorePagedRequest&lt;string&gt; carries a plain string as its criteria.
        /// GetSparePartsQRDetailPaged, GetComponentQRDetailPaged and GetVesInventoryValuesByVivId
        /// use the same wrapper, each with its own action and result type.
        /// </summary>
        public async Task<PagedResponse<List<PPMAuditLogDetail>>> GetLocationAuditLog(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<PPMAuditLogDetail>>, CorePagedRequest<string>>($"{PostURL}GetLocationAuditLog", pageRequest, token);
            return result;
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> ProcessEditWorkRequest(PMSRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, PMSRequest>($"{PostURL}ProcessEditWorkRequest", request, token);
            return result;
        }
        /// <summary>
        /// The PostponeRoundWOResponse returned here is the exact type PostponeRoundWorkorder takes
        /// as its request. An object fetched by this read can therefore be posted back through that
        /// write without conversion.
        /// </summary>
        public async Task<PostponeRoundWOResponse> GetRoundWorkOrdersToPostpone(PostponeRoundWORequest request, CancellationToken token)
        {
            var result = await PostAsJSon<PostponeRoundWOResponse, PostponeRoundWORequest>($"{PostURL}GetRoundWorkOrdersToPostpone", request, token);
            return result;
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> PostponeRoundWorkorder(PostponeRoundWOResponse request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, PostponeRoundWOResponse>($"{PostURL}PostponeRoundWorkorder", request, token);
            return result;
        }
        public async Task<PagedResponse<List<FindSpareResponse>>> GetSparePartsQRDetailPaged(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<FindSpareResponse>>, CorePagedRequest<string>>($"{PostURL}GetSparePartsQRDetailPaged", pageRequest, token);
            return result;
        }
        public async Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentQRDetailPaged(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<ComponentSearchResponse>>, CorePagedRequest<string>>($"{PostURL}GetComponentQRDetailPaged", pageRequest, token);
            return result;
        }
        public async Task<QRCodeStatResponse> GetQRCodeSummaryStats(GetQRCodeSummaryStatsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<QRCodeStatResponse, GetQRCodeSummaryStatsRequest>($"{PostURL}GetQRCodeSummaryStats", request, token);
            return result;
        }
        public async Task<List<RescheduleMappedWODetail>> GetAssociatedJobsToReschedule(RescheduleAssociatedJobRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<RescheduleMappedWODetail>, RescheduleAssociatedJobRequest>($"{PostURL}GetAssociatedJobsToReschedule", request, token);
            return result;
        }
        public async Task<PagedResponse<List<ReportFormDetail>>> GetReportForms(CorePagedRequest<ReportFormRequest> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<ReportFormDetail>>, CorePagedRequest<ReportFormRequest>>($"{PostURL}GetReportForms", pageRequest, token);
            return result;
        }
        /// <summary>
        /// Mapping and unmapping report forms use separate actions and request types. The map call
        /// carries refetchAfterSave and returns its request type inside UpdateResponse, while
        /// UnmapReportForm returns only a bool wrapper.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ReportFormMapRequest>> MapReportFormsToSystemArea(ReportFormMapRequest request, bool refetchAfterSave, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<ReportFormMapRequest>, ReportFormMapRequest>($"{PostURL}MapReportFormsToSystemArea?refetchAfterSave={refetchAfterSave}", request, token);
            return result;
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> UnmapReportForm(UnmapReportFormRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, UnmapReportFormRequest>($"{PostURL}UnmapReportForm", request, token);
            return result;
        }
        public async Task<List<WorkOrderHistoryForCompareReponse>> GetWorkOrderHistoryforCompare(WorkOrderHistoryForCompareRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<WorkOrderHistoryForCompareReponse>, WorkOrderHistoryForCompareRequest>($"{PostURL}GetWorkOrderHistoryforCompare", request, token);
            return result;
        }
        public async Task<List<ThermographicHistoricalData>> GetThermographicHistoricalData(GetThermographicHistoricalDataRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<ThermographicHistoricalData>, GetThermographicHistoricalDataRequest>($"{PostURL}GetThermographicHistoricalData", request, token);
            return result;
        }
        public async Task<List<JobsToTrigger>> GetScheduleTasksToTrigger(GetScheduleTasksToTriggerRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<JobsToTrigger>, GetScheduleTasksToTriggerRequest>($"{PostURL}GetScheduleTasksToTrigger", request, token);
            return result;
        }
        /// <summary>
        /// Passes vesselInventoryId through Get's {0} placeholder and returns a single
        /// SparePartDetail for that id.
        /// </summary>
        public async Task<SparePartDetail> GetSparePartDetailLight(string vesselInventoryId, CancellationToken token)
        {
            var result = await Get<SparePartDetail>(token, $"{PostURL}GetSparePartDetailLight?vesselInventoryId={{0}}", vesselInventoryId);
            return result;
        }
        /// <summary>
        /// The inventory list is posted as one batch, and the reply comes back as a string returned
        /// unchanged.
        /// </summary>
        public async Task<string> ImportSpareParts(List<VesselInventory> request, CancellationToken token)
        {
            var result = await PostAsJSon<string, List<VesselInventory>>($"{PostURL}ImportSpareParts", request, token);
            return result;
        }
        public async Task<PagedResponse<List<VesselInventoryValueDetail>>> GetVesInventoryValuesByVivId(CorePagedRequest<string> pageRequest, CancellationToken token)
        {
            var result = await PostAsJSon<PagedResponse<List<VesselInventoryValueDetail>>, CorePagedRequest<string>>($"{PostURL}GetVesInventoryValuesByVivId", pageRequest, token);
            return result;
        }
        public async Task<List<DuplicateSpareDetailResponse>> GetDuplicateSpareDetail(DuplicateSpareDetailRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<List<DuplicateSpareDetailResponse>, DuplicateSpareDetailRequest>($"{PostURL}GetDuplicateSpareDetail", request, token);
            return result;
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeleteSpare(DeleteSpareRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, DeleteSpareRequest>($"{PostURL}DeleteSpare", request, token);
            return result;
        }
        /// <summary>
        /// Names the return type by its full namespace, so it resolves to the Purchasing contract's
        /// ComponentDetail whatever other namespaces are imported. This is a separate type from the
        /// ComponentDetails list that GetComponentsBySystemArea returns.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail> GetComponentByVesIdAndName(GetComponentByVesIdAndNameRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail, GetComponentByVesIdAndNameRequest>($"{PostURL}GetComponentByVesIdAndName", request, token);
            return result;
        }
        /// <summary>
        /// Returns the exact type that CloseDeleteWorkOrderRequest takes as its request. The object
        /// read here can therefore be passed to the close call as is.
        /// </summary>
        public async Task<DeleteWorkOrderRequest> GetDeleteWorkOrderRequestDetails(GetDeleteWorkOrderRequestDetailsRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<DeleteWorkOrderRequest, GetDeleteWorkOrderRequestDetailsRequest>($"{PostURL}GetDeleteWorkOrderRequestDetails", request, token);
            return result;
        }

        /// <summary>
        /// Posts the full DeleteWorkOrderRequest to the close action. The bool outcome comes back
        /// wrapped in UpdateResponse and is returned without inspection.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> CloseDeleteWorkOrderRequest(DeleteWorkOrderRequest request, CancellationToken token)
        {
            var result = await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, DeleteWorkOrderRequest>($"{PostURL}CloseDeleteWorkOrderRequest", request, token);
            return result;
        }
        #endregion
    }
}
