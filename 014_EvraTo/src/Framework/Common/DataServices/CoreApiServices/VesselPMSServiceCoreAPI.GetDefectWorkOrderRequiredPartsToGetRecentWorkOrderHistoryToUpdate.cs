/*
 * Calls remote routes for defect work orders, linked hazard and inspection records, closed work
 * orders, component copy and import, fuel types and component counter meters, as one part of a
 * partial class that gets its transport helpers and base paths from WebApiService. Each method
 * builds a relative URI from a base path property (SubUrl, or V2SubUrl or V3SubUrl for a few
 * routes) plus a route name. It then either calls the inherited Get helper with identifiers
 * formatted into the path, or passes a request object to the inherited PostAsJSon helper, and
 * returns the typed result. No method keeps state between calls; the only shared inputs are the
 * inherited base paths and the caller's cancellation token. Every method catches any exception and
 * returns null, or false for the bool-returning ones, so a caller cannot tell a failed call from
 * an empty or negative answer.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Catalogue;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Marine;
    using EvraTo.Framework.Common.Model.Marine.PMSComponent;
    using VesModuleAssociationDetail = EvraTo.Framework.Common.Model.Marine.VesModuleAssociationDetail;

    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {
        /// <summary>
        /// Reads the parts list with a GET whose only argument is placed in the path. For example,
        /// id "D1" gives SubUrl + "/GetDefectWorkOrderRequiredParts/D1". A null id is rendered by
        /// string.Format as an empty string, so the request goes to a path ending in a slash rather
        /// than failing locally.
        /// </summary>
        public async Task<List<SearchPartResponse>> GetDefectWorkOrderRequiredParts(string defectWorkOrderId, CancellationToken token)
        {
            try
            {

                string uri = string.Format(SubUrl + "/GetDefectWorkOrderRequiredParts/{0}",  defectWorkOrderId);
                var response = await Get<List<SearchPartResponse>>(token, uri);
                return response;
            }
            catch (Exception)
            {

                // Reached for any exception from the call, including the
                // OperationCanceledException raised when the token is cancelled, so cancellation
                // also comes back as null instead of propagating.
                return null;
            }
        }
        /// <summary>
        /// Uses the POST pattern: the whole request object goes in the body and the route carries
        /// no identifiers, so filtering is entirely up to the request's fields and the server.
        /// </summary>
        public async Task<List<DefectReportWorkOrderPartsUsed>> GetPartsForDefectReportWorkDone(DefectReportWorkDonePartsRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetPartsForDefectReportWorkDone";
                return await PostAsJSon<List<DefectReportWorkOrderPartsUsed>, DefectReportWorkDonePartsRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        public async Task<List<HazoccLinkResponse>> GetLinkedHazoccDefectDetails(LinkedHazoccListRequest request, CancellationToken token)
        {
            try
            {
                // This route is built on V2SubUrl rather than SubUrl, so changing SubUrl does not
                // move it.
                string uri = V2SubUrl + "/GetLinkedHazoccDefectDetails";
                return await PostAsJSon<List<HazoccLinkResponse>, LinkedHazoccListRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
        
        /// <summary>
        /// Same POST-and-return-null pattern as the hazard lookup above, but on the SubUrl base.
        /// </summary>
        public async Task<List<LinkedDefectFindingsResponse>> GetLinkedInspectionDefectDetails(LinkedDefectFindingsRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetLinkedInspectionDefectDetails";
                return await PostAsJSon<List<LinkedDefectFindingsResponse>, LinkedDefectFindingsRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Validation result comes straight from the server as a bool.
        /// </summary>
        public async Task<bool> ValidateRequireCOCApprovalRequest(RequireCOCApprovalRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/ValidateRequireCOCApprovalRequest";
                return await PostAsJSon<bool, RequireCOCApprovalRequest>(uri, request, token);
            }
            catch (Exception)
            {
                // Failure maps to false, which is the same value as a negative validation. Callers
                // reading false cannot assume the server actually rejected the request.
                return false;
            }
        }

        public async Task<UpdateResponse<RequireCOCApprovalRequest>> SetRequireCOCApprovalForDefect(RequireCOCApprovalRequest request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // The bool flag is formatted into the path with its ToString form, so true gives
                // ".../SetRequireCOCApprovalForDefect/True" and false gives ".../False". The same
                // request object goes in the body either way.
                string uri = string.Format(SubUrl + "/SetRequireCOCApprovalForDefect/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<RequireCOCApprovalRequest>, RequireCOCApprovalRequest>(uri, request, token);
            }
            catch (Exception)
            {
                // Null here means the call itself failed. A returned UpdateResponse may still
                // carry its own outcome from the server.
                return null;
            }
        }

        /// <summary>
        /// Project report defect detail is fetched by POST with the header request as body; the
        /// result list is returned unchanged.
        /// </summary>
        public async Task<List<ProjectReportDefectDetailResponse>> GetProjectReportDefectDetail(ProjectReportHeaderDefectRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetProjectReportDefectDetail";
                return await PostAsJSon<List<ProjectReportDefectDetailResponse>, ProjectReportHeaderDefectRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
        
        /// <summary>
        /// Catalogue availability uses the same POST pattern; an empty list from the server and
        /// null from a failure reach the caller as different values.
        /// </summary>
        public async Task<List<AvailableCatalogResponse>> GetAvailableCatalogsForVessel(AvailableCatalogRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetAvailableCatalogsForVessel";
                return await PostAsJSon<List<AvailableCatalogResponse>, AvailableCatalogRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
        /// <summary>
        /// Two identifiers go into the path in parameter order, company id first. For example,
        /// ("C1", "O9") yields ".../GetOrdLinesInventoryExtraInfo/C1/O9".
        /// </summary>
        public async Task<List<OrdLineInventoryExtraInfoResponse>> GetOrdLinesInventoryExtraInfo(string coyId,string orderNumber, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetOrdLinesInventoryExtraInfo/{0}/{1}", coyId,orderNumber);
                var response = await Get<List<OrdLineInventoryExtraInfoResponse>>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Single vessel id in the path, returning rank details from the server as received.
        /// </summary>
        public async Task<List<ResponsibleRankDetail>> GetWorkOrderHistoryRanks(string vesselId, CancellationToken token)
        {
            try
            {

                string uri = string.Format(SubUrl + "/GetWorkOrderHistoryRanks/{0}", vesselId);
                var response = await Get<List<ResponsibleRankDetail>>(token, uri);
                return response;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Path order is work order id then history id. A failure returns false, the same as a
        /// refused edit, so a caller that gates editing on this result will block editing whenever
        /// the call fails.
        /// </summary>
        public async Task<bool> ValidateEditClosedWorkOrder(string workOrderId, string workOrderHistoryId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/ValidateEditClosedWorkOrder/{0}/{1}", workOrderId, workOrderHistoryId);
                var response = await Get<bool>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Path order here is history id first, then work order id, following this method's
        /// parameter order, which is the reverse of ValidateEditClosedWorkOrder above. Swapping the
        /// arguments would silently send the ids to the wrong segments.
        /// </summary>
        public async Task<List<JobsToTrigger>> GetTriggeredWorkOrders(string workOrderHistoryId, string workorderId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetTriggeredWorkOrders/{0}/{1}", workOrderHistoryId, workorderId);
                var response = await Get<List<JobsToTrigger>>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reading history is requested by POST with the request object as body.
        /// </summary>
        public async Task<List<CmtParameterReadingHistory>> GetCmtParameterReadingHistory(CmtParameterReadingHistoryRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetCmtParameterReadingHistory";
                return await PostAsJSon<List<CmtParameterReadingHistory>, CmtParameterReadingHistoryRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The request type is the VesModuleAssociationDetail from the Marine model namespace,
        /// chosen by the using alias at the top of the file. Removing that alias would change which
        /// type this parameter refers to if another namespace also defines the name.
        /// </summary>
        public async Task<List<LinkedWorkOrderDetailHistoryResponse>> GetLinkedWorkOrderHistoryDetails(VesModuleAssociationDetail request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetLinkedWorkOrderHistoryDetails";
                return await PostAsJSon<List<LinkedWorkOrderDetailHistoryResponse>, VesModuleAssociationDetail>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Linked hazard records for a component, fetched by POST on the SubUrl base.
        /// </summary>
        public async Task<List<LinkedHazoccForComponentResponse>> GetLinkedHazoccForComponent(LinkedHazoccForComponentRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetLinkedHazoccForComponent";
                return await PostAsJSon<List<LinkedHazoccForComponentResponse>, LinkedHazoccForComponentRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Header info for one component by id in the path. Null means either the server returned
        /// nothing or the call failed.
        /// </summary>
        public async Task<ComponentSearchResponse> GetComponentHeaderInfo(string componentId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetComponentHeaderInfo/{0}", componentId);
                var response = await Get<ComponentSearchResponse>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes and returns the paged wrappers unchanged. Page number, size and totals live in
        /// CorePagedRequest and PagedResponse, and this method does no paging of its own.
        /// </summary>
        public async Task<PagedResponse<List<ComponentWorkOrderResponse>>> GetComponentWorkOrders(CorePagedRequest<ComponentWorkOrderRequest> pageRequest, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetComponentWorkOrders";
                return await PostAsJSon<PagedResponse<List<ComponentWorkOrderResponse>>, CorePagedRequest<ComponentWorkOrderRequest>>(uri, pageRequest, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Returns a single detail object rather than a list, still null on any failure.
        /// </summary>
        public async Task<ParentCounterMeterDetailResponse> GetParentCounterMeterDetail(ParentCounterMeterDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetParentCounterMeterDetail";
                return await PostAsJSon<ParentCounterMeterDetailResponse, ParentCounterMeterDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Takes no filter, so every call hits the same fixed route and only the token varies.
        /// </summary>
        public async Task<List<ComponentAttributeDetail>> GetFuelTypesForParentComponent(CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetFuelTypesForParentComponent");
                var response = await Get<List<ComponentAttributeDetail>>(token, uri);
                return response;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// The child variant differs from the parent one by sending a request body via POST instead
        /// of a bare GET.
        /// </summary>
        public async Task<List<ComponentAttributeDetail>> GetFuelTypesForChildComponent(ComponentAttributeDetailRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetFuelTypesForChildComponent";
                return await PostAsJSon<List<ComponentAttributeDetail>, ComponentAttributeDetailRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Vessel id then component id go into the path in that order.
        /// </summary>
        public async Task<List<ChildComponentFuelTypeDetail>> GetChildComponentsWithFuelType(string vesselId, string componentId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetChildComponentsWithFuelType/{0}/{1}", vesselId, componentId);
                var response = await Get<List<ChildComponentFuelTypeDetail>>(token, uri);
                return response;
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Same two-segment path as GetChildComponentsWithFuelType but a different route and
        /// response type.
        /// </summary>
        public async Task<List<SearchCounterResponse>> GetParentComponentFuelTypes(string vesselId, string componentId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetParentComponentFuelTypes/{0}/{1}", vesselId, componentId);
                var response = await Get<List<SearchCounterResponse>>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Asks the server whether a component can be copied into a system area and returns its
        /// answer object. CopyComponentDetails below does not call this check itself, so a caller
        /// that needs the check must make it first.
        /// </summary>
        public async Task<CopyComponentResponse> CanCopyComponentDetails(string componentId, string systemAreaId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/CanCopyComponentDetails/{0}/{1}", componentId, systemAreaId);
                var response = await Get<CopyComponentResponse>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the copy request and returns the resulting ComponentMain, or null if anything
        /// throws.
        /// </summary>
        public async Task<ComponentMain> CopyComponentDetails(CopyComponentRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/CopyComponentDetails";
                return await PostAsJSon<ComponentMain, CopyComponentRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Linked inspection findings for a component, by POST on the SubUrl base.
        /// </summary>
        public async Task<List<LinkedFindingForComponentResponse>> GetLinkedInspectionFindingsForComponent(LinkedFindingForComponentRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetLinkedInspectionFindingsForComponent";
                return await PostAsJSon<List<LinkedFindingForComponentResponse>, LinkedFindingForComponentRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The existence check's answer is the server's bool. A failed call also yields false,
        /// which reads the same as "no component with that alternative number".
        /// </summary>
        public async Task<bool> CheckComponentExistsByAlternativeNumber(ComponentCheckRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/CheckComponentExistsByAlternativeNumber";
                var response = await PostAsJSon<bool, ComponentCheckRequest>(uri, request, token);
                return response;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The list of mappings itself is the request body; there is no wrapper object.
        /// </summary>
        public async Task<UpdateResponse<List<JobComponentMappingDetail>>> MapComponentsToJobs(List<JobComponentMappingDetail> jobs, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/MapComponentsToJobs";
                return await PostAsJSon<UpdateResponse<List<JobComponentMappingDetail>>, List<JobComponentMappingDetail>>(uri, jobs, token);
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// One job id in the path, returning interval and component id details.
        /// </summary>
        public async Task<JobIntervalDetail> GetJobIntervalsAndComponentIds(string pjbId,CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetJobIntervalsAndComponentIds/{0}", pjbId);
                var response = await Get<JobIntervalDetail>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Validation and import are separate calls. ImportComponentDetails does not invoke this
        /// validation, so callers decide whether to validate first.
        /// </summary>
        public async Task<List<ValidateImportComponentDetailResponse>> ValidateImportComponentDetails(List<ImportComponentDetail> components, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/ValidateImportComponentDetails";
                return await PostAsJSon<List<ValidateImportComponentDetailResponse>, List<ImportComponentDetail>>(uri, components, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the full component list in one POST; the outcome per item, if any, comes back
        /// inside the UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<ImportComponentDetail>>> ImportComponentDetails(List<ImportComponentDetail> components, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/ImportComponentDetails";
                return await PostAsJSon<UpdateResponse<List<ImportComponentDetail>>, List<ImportComponentDetail>>(uri, components, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Job import mirrors the component import: one POST with the list as body.
        /// </summary>
        public async Task<UpdateResponse<List<ImportJobDetail>>> ImportJobDetails(List<ImportJobDetail> jobs, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/ImportJobDetails";
                return await PostAsJSon<UpdateResponse<List<ImportJobDetail>>, List<ImportJobDetail>>(uri, jobs, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributesBySearchParam(MaintenanceAttributeRequest request, CancellationToken token)
        {
            try
            {
                // Built on V3SubUrl, unlike most routes here, which use SubUrl.
                string uri = V3SubUrl + "/GetMaintenanceAttributesBySearchParam";
                return await PostAsJSon<List<MaintenanceAttributeLookup>, MaintenanceAttributeRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
        /// <summary>
        /// System area id in the path, returning attribute details.
        /// </summary>
        public async Task<SystemAreaAttributeDetails> GetSystemAreaAttributeDetails(string systemAreaId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetSystemAreaAttributeDetails/{0}", systemAreaId);
                var response = await Get<SystemAreaAttributeDetails>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Counter tree is requested by POST with the search request as body.
        /// </summary>
        public async Task<List<CounterComponentTreeResponse>> GetCounterComponentTree(SearchCounterRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetCounterComponentTree";
                return await PostAsJSon<List<CounterComponentTreeResponse>, SearchCounterRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Paged counter search, wrappers passed through as in GetComponentWorkOrders.
        /// </summary>
        public async Task<PagedResponse<List<SearchCounterResponse>>> SearchCounterDetails(CorePagedRequest<SearchCounterRequest> pageRequest, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/SearchCounterDetails";
                return await PostAsJSon<PagedResponse<List<SearchCounterResponse>>, CorePagedRequest<SearchCounterRequest>>(uri, pageRequest, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
        /// <summary>
        /// Run time history is paged the same way, with the history request inside
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<SearchCounterHistoryResponse>>> GetComponentRunTimeHistory(CorePagedRequest<SearchCounterHistoryRequest> pageRequest, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetComponentRunTimeHistory";
                return await PostAsJSon<PagedResponse<List<SearchCounterHistoryResponse>>, CorePagedRequest<SearchCounterHistoryRequest>>(uri, pageRequest, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Single counter record looked up by its run time id in the path.
        /// </summary>
        public async Task<ComponentCounterDetail> GetComponentCounterDetailById(string componentRunTimeId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetComponentCounterDetailById/{0}", componentRunTimeId);
                var response = await Get<ComponentCounterDetail>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Shares SearchCounterRequest with GetCounterComponentTree but returns flat counter rows
        /// for update.
        /// </summary>
        public async Task<List<SearchCounterResponse>> GetComponentCountersForUpdate(SearchCounterRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetComponentCountersForUpdate";
                return await PostAsJSon<List<SearchCounterResponse>, SearchCounterRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Unlike the other POST methods, this one takes scalar arguments and assembles the request
        /// body itself, copying the run time id and the two dates into a new
        /// ComponentCounterForGraphRequest.
        /// </summary>
        public async Task<List<SearchCounterHistoryResponse>> GetComponentCounterForGraph(string componentRunTimeId, DateTime startDate, DateTime endDate, CancellationToken token)
        {
            try
            {
                var request = new ComponentCounterForGraphRequest()
                {
                    ComponentRunTimeId = componentRunTimeId,
                    StartDate = startDate,
                    EndDate = endDate
                };
                // This route is a fixed string and does not use SubUrl or V2SubUrl, so changes to
                // those base paths leave this call unchanged.
                string uri = "api/v2/VesselPMSAPI/GetComponentCounterForGraph";
                return await PostAsJSon<List<SearchCounterHistoryResponse>, ComponentCounterForGraphRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Same refetch pattern as SetRequireCOCApprovalForDefect: the flag appears in the path as
        /// "True" or "False", and the reading is the body.
        /// </summary>
        public async Task<UpdateResponse<CounterComponentReading>> UpdateVesCompCounterReading(CounterComponentReading componentReading, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/UpdateVesCompCounterReading/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<CounterComponentReading>, CounterComponentReading>(uri, componentReading, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Calibration is sent as a POST and returns the server's UpdateResponse wrapping the
        /// request type.
        /// </summary>
        public async Task<UpdateResponse<CalibrateComponentCounterRequest>> CalibrateComponentCounter(CalibrateComponentCounterRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/CalibrateComponentCounter";
                return await PostAsJSon<UpdateResponse<CalibrateComponentCounterRequest>, CalibrateComponentCounterRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Broken-meter data is keyed by a run time history id in the path.
        /// </summary>
        public async Task<CounterMeterBrokenResponse> GetCounterMeterBrokenData(string runtimeHistoryId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetCounterMeterBrokenData/{0}", runtimeHistoryId);
                var response = await Get<CounterMeterBrokenResponse>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Calibration data uses the same history id key and path shape as the broken-meter lookup,
        /// with a different route.
        /// </summary>
        public async Task<CounterMeterCalibrateResponse> GetCounterMeterCalibrationData(string runtimeHistoryId, CancellationToken token)
        {
            try
            {
                string uri = string.Format(SubUrl + "/GetCounterMeterCalibrationData/{0}", runtimeHistoryId);
                var response = await Get<CounterMeterCalibrateResponse>(token, uri);
                return response;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Last reset readings are requested by POST with the request object as body.
        /// </summary>
        public async Task<List<ComponentLastResetMeterReading>> GetLastMeterResetReadings(ComponentLastResetMeterReadingRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetLastMeterResetReadings";
                return await PostAsJSon<List<ComponentLastResetMeterReading>, ComponentLastResetMeterReadingRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Recent work order history for update is fetched by POST. Like every method here, any
        /// exception becomes null.
        /// </summary>
        public async Task<List<RecentWorkOrderHistoryResponse>> GetRecentWorkOrderHistoryToUpdate(RecentWorkOrderHistoryRequest request, CancellationToken token)
        {
            try
            {
                string uri = SubUrl + "/GetRecentWorkOrderHistoryToUpdate";
                return await PostAsJSon<List<RecentWorkOrderHistoryResponse>, RecentWorkOrderHistoryRequest>(uri, request, token);
            }
            catch (Exception)
            {

                return null;
            }
        }
    }
}
