/*
 * Gives the vessel planned-maintenance client its calls for approvals, rejected work reports,
 * work-order postponement and planning, spares, spare images and QR codes, and defect close-out
 * data. Every method builds a path on the base-class prefix SubUrl, or V3SubUrl or V4SubUrl for
 * one call each. It then hands the path to the inherited Get helper, with ids in the route or
 * query, or to PostAsJSon with the request object, and passes the caller's CancellationToken
 * along. The methods share no state beyond those prefixes and need no call order. Any exception is
 * caught and turned into null, or false for the QR code save.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServices.WebApiServices;

using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Contracts.Common;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.SpareForecast;
using System.Threading;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;

using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Spare;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Document;
using VesselInventoryValueDetail = EvraTo.Framework.Common.DataServiceContracts.Custom.Spare.VesselInventoryValueDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiService, IVesselPMSServiceCoreAPI
    {
        #region Dashboard
        /// <summary>
        /// Puts vesselId into the path as the last segment and reads the result back as a list of
        /// approval details; a null result means the call threw, not that nothing is awaiting
        /// approval.
        /// </summary>
        public async Task<List<PMSAwatingApprovalDetail>> GetPMSAwatingApprovalDetail(string vesselId,
         CancellationToken token)
        {
            try
            {
                // string.Format swaps each placeholder for the argument's text, so vesselId "V1"
                // gives SubUrl + "/GetPMSAwatingApprovalDetail/V1", and a null vesselId gives an
                // empty segment ending in a bare slash.
                var uri = string.Format(SubUrl + "/GetPMSAwatingApprovalDetail/{0}", vesselId);
                return await Get<List<PMSAwatingApprovalDetail>>(token, uri);
            }
            catch (Exception)
            {
                // The catch also takes OperationCanceledException, so a cancelled token shows up
                // here as null rather than as an exception the caller can tell apart.
                return null;
            }
        }

        #endregion
        #region Rejected Reportwork detail

        /// <summary>
        /// Sends the whole request object to PostAsJSon and types the reply as an UpdateResponse
        /// wrapping the same request type, so the caller gets its request shape back inside the
        /// response.
        /// </summary>
        public async Task<UpdateResponse<RejectReportWorkDoneRequest>> RejectReportWorkDone(RejectReportWorkDoneRequest request, CancellationToken token)
        {
            try
            {
                // The path is fixed; everything that picks the report work to reject travels in
                // the request object, not in the URI.
                return await PostAsJSon<UpdateResponse<RejectReportWorkDoneRequest>, RejectReportWorkDoneRequest>(SubUrl + "/RejectReportWorkDone", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same post-and-wrap pattern as RejectReportWorkDone, with its own request type
        /// and path.
        /// </summary>
        public async Task<UpdateResponse<AcknowledgeRejectReportWorkDoneRequest>> AcknowledgeRejectReportWorkDone(AcknowledgeRejectReportWorkDoneRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<AcknowledgeRejectReportWorkDoneRequest>, AcknowledgeRejectReportWorkDoneRequest>(SubUrl + "/AcknowledgeRejectReportWorkDone", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Differs from GetRejectedReportWorkDoneList only in the path segment; both return
        /// RejectedReportWorkDoneDetail lists for one vessel id. The path name is spelled as the
        /// server route is written here, so it must not be corrected on this side alone.
        /// </summary>
        public async Task<List<RejectedReportWorkDoneDetail>> GetRejectedReportWorkDoneListToAcknowledege(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetRejectedReportWorkDoneListToAcknowledege/{0}", vesselId);
                return await Get<List<RejectedReportWorkDoneDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Same shape as the acknowledge list above; which rows each path returns is decided by the
        /// server, not here.
        /// </summary>
        public async Task<List<RejectedReportWorkDoneDetail>> GetRejectedReportWorkDoneList(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetRejectedReportWorkDoneList/{0}", vesselId);
                return await Get<List<RejectedReportWorkDoneDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Puts both arguments in the path, vessel first and day count second.
        /// </summary>
        public async Task<List<WorkOrderResceduleDetail>> GetPerformanceReportWOHistory(string vesselId, int inLastDays, CancellationToken token)
        {
            try
            {
                // For vesselId "V1" and inLastDays 30 this builds SubUrl +
                // "/GetPerformanceReportWOHistory/V1/30"; a negative count is formatted as is, for
                // example "/-5", with no check on this side.
                var uri = string.Format(SubUrl + "/GetPerformanceReportWOHistory/{0}/{1}", vesselId, inLastDays);
                return await Get<List<WorkOrderResceduleDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Passes the ids as query parameters instead of path segments and reads the reply as a
        /// plain string; null means the call failed.
        /// </summary>
        public async Task<string> GetVesselJobDescription(string vesselId, string pjbId, CancellationToken token)
        {
            try
            {
                // string.Format does no URL encoding, so each id is inserted as raw text; for "V1"
                // and "P9" the query reads vesselId=V1&pjbId=P9.
                var uri = string.Format(SubUrl + "/GetVesselJobDescription?vesselId={0}&pjbId={1}", vesselId, pjbId);
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<OfficeJobDescriptionResponse> GetOfficeJobDescription(OfficeJobDescriptionRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<OfficeJobDescriptionResponse, OfficeJobDescriptionRequest>(SubUrl + "/GetOfficeJobDescription", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns one page of candidates wrapped in PagedResponse. The rows have the same
        /// PostponeWODetail type that PostponeBulkWorkOrder takes as its list, so selected rows can
        /// be posted back there.
        /// </summary>
        public async Task<PagedResponse<List<PostponeWODetail>>> GetWorkOrdersToPostpone(PostponeBulkWorkOrderRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<PostponeWODetail>>, PostponeBulkWorkOrderRequest>(SubUrl + "/GetWorkOrdersToPostpone", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The response type matches the parameter of SaveRoundWOPlannedForDetails, so a fetched
        /// object can be edited and sent back as it is.
        /// </summary>
        public async Task<RoundWOPlannedForResponse> GetRoundWOPlannedForDetails(RoundWOPlannedForRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<RoundWOPlannedForResponse, RoundWOPlannedForRequest>(SubUrl + "/GetRoundWOPlannedForDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts a RoundWOPlannedForResponse object, usually one obtained from
        /// GetRoundWOPlannedForDetails, and returns an UpdateResponse&lt;bool&gt;; null on any
        /// exception.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveRoundWOPlannedForDetails(RoundWOPlannedForResponse request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, RoundWOPlannedForResponse>(SubUrl + "/SaveRoundWOPlannedForDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the list as given; an empty list is still sent, and whether that counts as success
        /// is left to the server.
        /// </summary>
        public async Task<UpdateResponse<bool>> PostponeBulkWorkOrder(List<PostponeWODetail> request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, List<PostponeWODetail>>(SubUrl + "/PostponeBulkWorkOrder", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Posts the request to its own fixed path and returns an UpdateResponse&lt;bool&gt;, or
        /// null if anything throws.
        /// </summary>
        public async Task<UpdateResponse<bool>> UpdateWORescheduleViaMocStatus(UpdateWORescheduleViaMocStatusRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, UpdateWORescheduleViaMocStatusRequest>(SubUrl + "/UpdateWORescheduleViaMocStatus", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the request object and reads back a plain list with no paging wrapper.
        /// </summary>
        public async Task<List<VesselPlannedForWODetailRes>> GetVesselWOPlannedForDetails(VesselPlannedForWODetailReq request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<VesselPlannedForWODetailRes>, VesselPlannedForWODetailReq>(SubUrl + "/GetVesselWOPlannedForDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// This call alone in the class builds its path on V4SubUrl; moving it to SubUrl would aim
        /// it at a different route prefix.
        /// </summary>
        public async Task<PagedResponse<List<WorkBasketDetailResponse>>> GetVesselWorkBasketDetail(WorkBasketDetailRequest request, CancellationToken token)
        {
            try
            {
                // The reply is a PagedResponse of work-basket rows; paging values come from the
                // request object.
                return await PostAsJSon<PagedResponse<List<WorkBasketDetailResponse>>, WorkBasketDetailRequest>(V4SubUrl + "/GetVesselWorkBasketDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes one inventory id in the path and returns a single SpareStatistic, or null.
        /// </summary>
        public async Task<SpareStatistic> GetSpareStatistics(string inventoryId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSpareStatistics/{0}", inventoryId);
                return await Get<SpareStatistic>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the request and returns the work-order rows mapped to that spare as a list, or
        /// null on failure.
        /// </summary>
        public async Task<List<BlockedSpareDetail>> GetMappedWorkOrderDetailForSpare(BlockedSpareDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<BlockedSpareDetail>, BlockedSpareDetailRequest>(SubUrl + "/GetMappedWorkOrderDetailForSpare", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the filter object and returns one page of reconcile and consumption history.
        /// </summary>
        public async Task<PagedResponse<List<SpareReconcileConsumptionHistory>>> GetSpareReconcileHistory(SpareReconcileHistoryRequest request, CancellationToken token)
        {
            try
            {
                // The format string has no placeholders, so string.Format returns SubUrl +
                // "/GetSpareReconcileHistory" unchanged.
                var uri = string.Format(SubUrl + "/GetSpareReconcileHistory");
                return await PostAsJSon<PagedResponse<List<SpareReconcileConsumptionHistory>>, SpareReconcileHistoryRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Path-only lookup by vessel inventory id that returns a list of purchase history rows, or
        /// null on failure.
        /// </summary>
        public async Task<List<SparePurchaseHistory>> GetSparePurchaseHistory(string vesselInventoryId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSparePurchaseHistory/{0}", vesselInventoryId);
                return await Get<List<SparePurchaseHistory>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Same path-only pattern as the purchase history call, keyed by vessel inventory id.
        /// </summary>
        public async Task<List<InventoryConsumptionData>> GetInventoryConsumptionData(string vesselInventoryId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetInventoryConsumptionData/{0}", vesselInventoryId);
                return await Get<List<InventoryConsumptionData>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Starts the calculation through the Get helper, so only vesselId travels, inside the
        /// path, and no body is sent; the outcome comes back as UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> CalculateSparesConsumptionRate(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/CalculateSparesConsumptionRate/{0}", vesselId);
                return await Get<UpdateResponse<bool>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The one call here built on V3SubUrl; the search criteria and paging go in the posted
        /// request.
        /// </summary>
        public async Task<PagedResponse<List<SearchSparePartResponse>>> GetSparePartsPaged(SearchSparePartRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<SearchSparePartResponse>>, SearchSparePartRequest>(V3SubUrl + "/GetSparePartsPaged", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Path-only lookup by vessel inventory id that returns usage history rows.
        /// </summary>
        public async Task<List<SpareUsageHistoryDetail>> GetSpareUsageHistory(string vesselInventoryId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSpareUsageHistory/{0}", vesselInventoryId);
                return await Get<List<SpareUsageHistoryDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Path-only lookup by vessel id that returns a list of summary rows.
        /// </summary>
        public async Task<List<SpareSummaryStatResponse>> GetSpareSummaryStats(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSpareSummaryStats/{0}", vesselId);
                return await Get<List<SpareSummaryStatResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the request and returns forecast statistics as a list, or null.
        /// </summary>
        public async Task<List<SpareForecastStatistic>> GetSpareForecastStatistic(SpareForecastStatisticRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<SpareForecastStatistic>, SpareForecastStatisticRequest>(SubUrl + "/GetSpareForecastStatistic", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the filter object and reads back a list of SpareSerialNumberDetailResponse. That
        /// is the same type the single lookup returns and the save and delete calls take.
        /// </summary>
        public async Task<List<SpareSerialNumberDetailResponse>> GetSpareSerialNumberDetails(SpareSerialNumberDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<SpareSerialNumberDetailResponse>, SpareSerialNumberDetailRequest>(SubUrl + "/GetSpareSerialNumberDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches one record by ssnId placed in the path; null means either a failed call or a
        /// null reply.
        /// </summary>
        public async Task<SpareSerialNumberDetailResponse> GetSpareUniqueIdentifierDetailsBySsnId(string ssnId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetSpareUniqueIdentifierDetailsBySsnId/{0}", ssnId);
                return await Get<SpareSerialNumberDetailResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the edited record and returns the result wrapped in UpdateResponse with the same
        /// record type.
        /// </summary>
        public async Task<UpdateResponse<SpareSerialNumberDetailResponse>> SaveSpareUniqueIdentifierDetails(SpareSerialNumberDetailResponse request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // A bool formats as "True" or "False", so refetchAfterSave true yields SubUrl +
                // "/SaveSpareUniqueIdentifierDetails/True".
                var uri = string.Format(SubUrl + "/SaveSpareUniqueIdentifierDetails/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<SpareSerialNumberDetailResponse>, SpareSerialNumberDetailResponse>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The paged request type is named through Model.Common so the right CorePagedRequest is
        /// chosen among the many imported namespaces.
        /// </summary>
        public async Task<PagedResponse<List<SearchPartResponse>>> SearchSparePartList(Model.Common.CorePagedRequest<SearchPartRequest> pageRequest, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<PagedResponse<List<SearchPartResponse>>, Model.Common.CorePagedRequest<SearchPartRequest>>(SubUrl + "/SearchSparePartList", pageRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the hierarchy request and returns spare counts per component as a list.
        /// </summary>
        public async Task<List<HierarchyComponentSpareCountResponse>> GetHierarchyComponentSpareCount(HierarchyComponentSpareCountRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<HierarchyComponentSpareCountResponse>, HierarchyComponentSpareCountRequest>(SubUrl + "/GetHierarchyComponentSpareCount", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns UpdateResponse over the same copy request type that was sent.
        /// </summary>
        public async Task<UpdateResponse<CopySpareFromAnotherComponentRequest>> CopySparesFromAnotherComponent(CopySpareFromAnotherComponentRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<CopySpareFromAnotherComponentRequest>, CopySpareFromAnotherComponentRequest>(SubUrl + "/CopySparesFromAnotherComponent", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Removal is done by posting the whole serial-number record, not just an id, and the reply
        /// is an UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteSpareSerialNumber(SpareSerialNumberDetailResponse spareSerialNumber, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, SpareSerialNumberDetailResponse>(SubUrl + "/DeleteSpareSerialNumber", spareSerialNumber, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the log request and reports the outcome as UpdateResponse&lt;bool&gt;, or null if
        /// the call threw.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveSpareValidationFromMarketplaceLog(SpareValidationFromMarketplaceLogRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<bool>, SpareValidationFromMarketplaceLogRequest>(SubUrl + "/SaveSpareValidationFromMarketplaceLog", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the request and returns cost and quantity rows for the inventory items it names.
        /// </summary>
        public async Task<List<InventoryAvailableCostAndQuantityResponse>> GetInventoryAvailableCostAndQuantity(InventoryAvailableCostAndQuantityRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<InventoryAvailableCostAndQuantityResponse>, InventoryAvailableCostAndQuantityRequest>(SubUrl + "/GetInventoryAvailableCostAndQuantity", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// VesselInventoryValueDetail here is the Spare contract type chosen by the using alias,
        /// not any other type of that name in the imported namespaces.
        /// </summary>
        public async Task<UpdateResponse<List<VesselInventoryValueDetail>>> SaveWarehouseInventoryAllocation(WarehouseInventoryAllocationRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<UpdateResponse<List<VesselInventoryValueDetail>>, WarehouseInventoryAllocationRequest>(SubUrl + "/SaveWarehouseInventoryAllocation", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the download request and returns the image detail response, or null on failure.
        /// </summary>
        public async Task<ShipSureDocumentDownloadDetailResponse> GetSpareImage(ShipSureDocumentDownloadRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<ShipSureDocumentDownloadDetailResponse, ShipSureDocumentDownloadRequest>(SubUrl + "/GetSpareImage", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the upload detail and returns the upload response, or null on failure.
        /// </summary>
        public async Task<ShipSureDocumentUploadResponse> SaveSparesImage(ShipSureDocumentUploadDetailRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<ShipSureDocumentUploadResponse, ShipSureDocumentUploadDetailRequest>(SubUrl + "/SaveSparesImage", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// The only method here with a value return type, so failure cannot be shown as null.
        /// </summary>
        public async Task<bool> SaveQrCodeDetail(List<QrCodeUploadRequest> request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, List<QrCodeUploadRequest>>(SubUrl + "/SaveQrCodeDetail", request, token);
            }
            catch (Exception)
            {
                // False is returned both when the server replies false and when any exception is
                // thrown, so callers cannot tell the two apart.
                return false;
            }
        }
        /// <summary>
        /// Takes the same SearchPartRequest type used inside SearchSparePartList's paged request,
        /// but returns a plain list with no paging.
        /// </summary>
        public async Task<List<SearchPartResponse>> GetSpareLocationDetail(SearchPartRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<List<SearchPartResponse>, SearchPartRequest>(SubUrl + "/GetSpareLocationDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts an UpdateDefectCOCDetailsResponse, the same type GetDefectCOCDetailsResponse
        /// returns, and passes the refetch flag as a path segment.
        /// </summary>
        public async Task<UpdateResponse<UpdateDefectCOCDetailsResponse>> UpdateDefectCOCDetails(UpdateDefectCOCDetailsResponse request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // With refetchAfterSave false the path ends in "/UpdateDefectCOCDetails/False".
                var uri = string.Format(SubUrl + "/UpdateDefectCOCDetails/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<UpdateDefectCOCDetailsResponse>, UpdateDefectCOCDetailsResponse>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
         /// <summary>
         /// The three ids go into the path in the order dwcId, dwoId, vesselId; passing them out of
         /// order gives a different path with no error on this side.
         /// </summary>
         public async Task<UpdateDefectCOCDetailsResponse> GetDefectCOCDetailsResponse(string dwcId, string dwoId, string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetDefectCOCDetailsResponse/{0}/{1}/{2}", dwcId, dwoId, vesselId);
                return await Get<UpdateDefectCOCDetailsResponse>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike the certificate lookup below, this one goes through PostAsJSon even though its
        /// ids are all in the path.
        /// </summary>
        public async Task<List<InspectionFindingDetailSearchResponse>> GetLinkedInspectionDefectCOCDetails(string dwoId, string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetLinkedInspectionDefectCOCDetails/{0}/{1}", dwoId, vesselId);
                // The body argument is null, typed as UpdateDefectCOCDetailsResponse only to fill
                // the helper's second type parameter; dwoId and vesselId carry all the input.
                return await PostAsJSon<List<InspectionFindingDetailSearchResponse>, UpdateDefectCOCDetailsResponse>(uri, null, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes the same dwoId and vesselId pair as the inspection lookup but uses the Get helper,
        /// returning certificate previews.
        /// </summary>
        public async Task<List<CertificatePreview>> GetLinkedCertificateDefectCOCDetails(string dwoId, string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetLinkedCertificateDefectCOCDetails/{0}/{1}", dwoId, vesselId);
                return await Get<List<CertificatePreview>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the server's string reply for whether the action may run on that defect, or null
        /// when the call throws.
        /// </summary>
        public async Task<string> CheckCanExecuteDefectAction(string actionId, string dwoId, string vesselId, CancellationToken token)
        {
            try
            {
                // The path order is actionId, dwoId, vesselId, for example
                // "/CheckCanExecuteDefectAction/A1/D2/V3".
                var uri = string.Format(SubUrl + "/CheckCanExecuteDefectAction/{0}/{1}/{2}", actionId,dwoId, vesselId);
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Posts the required-spare request and returns the linked spares as an UpdateResponse over
        /// a SearchPartResponse list.
        /// </summary>
        public async Task<UpdateResponse<List<SearchPartResponse>>> SaveDefectLinkedSpares(RequiredSpareRequest request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // The refetch flag travels in the path as "True" or "False", as in the other save
                // calls that take it.
                var uri = string.Format(SubUrl + "/SaveDefectLinkedSpares/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<List<SearchPartResponse>>, RequiredSpareRequest>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
