/*
 * Forwards calls for counter readings, work order history, reschedules, report-performance logs,
 * purchase baskets and marketplace catalogue lookups to remote endpoints, with one method per
 * route. Each method builds a path by appending a route name to SubUrl, or to V2SubUrl for the
 * risk-factor rules call. Simple ids and flags go into the path and are sent with the inherited
 * Get; request objects are handed to the inherited PostAsJSon. Every method catches any exception
 * and returns a fixed fallback: null for objects and lists, false for the two booleans, and 0 for
 * the basket count. Callers must treat those values as possible failures.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class VesselPMSServiceCoreAPI : WebApiServices.WebApiService, IVesselPMSServiceCoreAPI
    {
        /// <summary>
        /// Sends the request object to the UpdateHistoricalCounterReading route and returns
        /// whatever string the call yields. No id goes into the path, so everything the server
        /// needs must be inside the request.
        /// </summary>
        public async Task<string> UpdateHistoricalCounterReading(UpdateHistoricalCounterReadingRequest request, CancellationToken token)
        {
            // The await sits inside the try, so a fault in the returned task is raised here and
            // caught. Returning the task without awaiting it would let the exception reach the
            // caller instead of becoming null.
            try
            {
                return await PostAsJSon<string, UpdateHistoricalCounterReadingRequest>(SubUrl + "/UpdateHistoricalCounterReading", request, token);
            }
            catch (Exception)
            {
                // Any exception ends as null here, including one caused by the cancellation token
                // if the base call throws on cancellation, so callers can't tell a cancelled call
                // from a failed one.
                return null;
            }
        }
        public async Task<List<ComponentFuelTypeReadingHistoryDetail>> GetComponentFuelTypeReadingHistoryDetail(string runTimeHistoryId, CancellationToken token)
        {
            try
            {
                // SubUrl is joined to the route before formatting, and the id fills {0} as given.
                // For example, "RH1" gives SubUrl +
                // "/GetComponentFuelTypeReadingHistoryDetail/RH1". string.Format writes a null
                // argument as an empty string, so a null id leaves the path ending in a slash.
                var uri = string.Format(SubUrl + "/GetComponentFuelTypeReadingHistoryDetail/{0}", runTimeHistoryId);
                return await Get<List<ComponentFuelTypeReadingHistoryDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Saves a broken-meter and replacement reading. The reading travels in the body and only
        /// the refetch flag goes into the path, so the reading object must carry its own
        /// identifiers.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CounterComponentReading>> SaveMeterBrokenAndReplacementReading(CounterComponentReading componentReading, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // The flag is formatted with bool's ToString. true gives
                // ".../SaveMeterBrokenAndReplacementReading/True" and false gives ".../False".
                var uri = string.Format(SubUrl + "/SaveMeterBrokenAndReplacementReading/{0}", refetchAfterSave);
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<CounterComponentReading>, CounterComponentReading>(uri, componentReading, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Answers whether an import route applies to the given vessel, with the vessel id as the
        /// only path segment.
        /// </summary>
        public async Task<bool> CheckIfImsImportApplicableForVessel(string vesselId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/CheckIfImsImportApplicableForVessel/{0}", vesselId);
                return await Get<bool>(token, uri);
            }
            catch (Exception)
            {
                // A failed call reads as false, the same as a genuine "not applicable" answer, so
                // a network error quietly hides the import option rather than surfacing.
                return false;
            }
        }
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<SearchCounterResponse>>> SearchComponentCounterDetails(Model.Common.CorePagedRequest<SearchCounterRequest> pageRequest, CancellationToken token)
        {
            try
            {

                // The search filter is wrapped in CorePagedRequest, so paging settings travel with
                // the filter in one body. The reply comes back inside PagedResponse.
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<SearchCounterResponse>>, Model.Common.CorePagedRequest<SearchCounterRequest>>(SubUrl + "/SearchComponentCounterDetails", pageRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<WONavigationParameterResponse> GetWONavigationParameterDetail(WONavigationParameterRequest request, CancellationToken token)
        {
            try
            {
                // Navigation parameters are requested by POST with a request object rather than
                // path ids, so a null result covers both a failed call and an empty reply.
                return await PostAsJSon<WONavigationParameterResponse, WONavigationParameterRequest>(SubUrl + "/GetWONavigationParameterDetail", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<string> GetWorkOrderHistoryId(string vesselId, string workOrderId, CancellationToken token)
        {
            try
            {
                // Arguments go in vessel-then-work-order order. For example, vesselId "V1" and
                // workOrderId "W9" give SubUrl + "/GetWorkOrderHistoryId/V1/W9", so swapping them
                // would address the wrong record.
                var uri = string.Format(SubUrl + "/GetWorkOrderHistoryId/{0}/{1}", vesselId, workOrderId);
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches report data for a planned work order. GetUnplannedWODetailForReport returns the
        /// same ReportWorkOrder type from a separate route for unplanned ones.
        /// </summary>
        public async Task<ReportWorkOrder> GetWorkOrdDetailForReportJob(string workOrderId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetWorkOrdDetailForReportJob/{0}", workOrderId);
                return await Get<ReportWorkOrder>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Takes a work order history id, while GetWorkOrderHistoryDetails below takes a work order
        /// id. Both return WorkOrderHistoryDetail, so passing the wrong kind of id compiles but
        /// hits the wrong lookup.
        /// </summary>
        public async Task<WorkOrderHistoryDetail> GetWorkHistoryDetail(string workOrderHistoryId, CancellationToken token)
        {
            try
            {
            var uri = string.Format(SubUrl + "/GetWorkHistoryDetail/{0}", workOrderHistoryId);
                return await Get<WorkOrderHistoryDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<WorkOrderHistoryDetail> GetWorkOrderHistoryDetails(string workOrderId, CancellationToken token)
        {
            try
            {
               // Same shape as the previous method. Only the route name and the meaning of the id
               // differ.
               var uri = string.Format(SubUrl + "/GetWorkOrderHistoryDetails/{0}", workOrderId);
                return await Get<WorkOrderHistoryDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;. A null result means the call threw, which differs
        /// from a response object that reports an unsuccessful update.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> SaveRoundWorkOrderRanks(RoundWorkOrderRanksRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, RoundWorkOrderRanksRequest>(SubUrl + "/SaveRoundWorkOrderRanks", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<WorkOrderRank>> GetWorkOrderHistoryRanksByHistoryId(string workOrderHistoryId, CancellationToken token)
        {
            try
            {
               // The history id fills the only path segment. A null id formats as empty, as in the
               // other single-id routes.
               var uri = string.Format(SubUrl + "/GetWorkOrderHistoryRanksByHistoryId/{0}", workOrderHistoryId);
                return await Get<List<WorkOrderRank>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Starts a group of unplanned work order lookups that each take one id in the path and
        /// mirror the planned-work methods above with their own routes.
        /// </summary>
        public async Task<ReportWorkOrder> GetUnplannedWODetailForReport(string workOrderId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetUnplannedWODetailForReport/{0}", workOrderId);
                return await Get<ReportWorkOrder>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<WorkOrderHeaderDetail> GetUnplannedWorkHeaderDetail(string workOrderId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetUnplannedWorkHeaderDetail/{0}", workOrderId);
                return await Get<WorkOrderHeaderDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<UnplannedWorkOrderDetail> GetUnplannedWOSpecification(string workOrderId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetUnplannedWOSpecification/{0}", workOrderId);
                return await Get<UnplannedWorkOrderDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Takes a work order id, whereas GetUnplannedWorkHistoryDetail just below takes a history
        /// id. Both return WorkOrderHistoryDetail.
        /// </summary>
        public async Task<WorkOrderHistoryDetail> GetUnplannedWOHistoryDetail(string workOrderId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetUnplannedWOHistoryDetail/{0}", workOrderId);
                return await Get<WorkOrderHistoryDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<WorkOrderHistoryDetail> GetUnplannedWorkHistoryDetail(string workOrderHistoryId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetUnplannedWorkHistoryDetail/{0}", workOrderHistoryId);
                return await Get<WorkOrderHistoryDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<ReturnBasketItemResponse>>> GetReturnBasketItemsPaged(Model.Common.CorePagedRequest<ReturnBasketRequest> pageRequest, CancellationToken token)
        {
            try
            {

                // Return basket items are paged the same way as the counter search: filter inside
                // CorePagedRequest, results inside PagedResponse.
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<ReturnBasketItemResponse>>, Model.Common.CorePagedRequest<ReturnBasketRequest>>(SubUrl + "/GetReturnBasketItemsPaged", pageRequest, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<RescheduleWorkOrderDetail> GetRescheduleWorkOrderForEdit(RescheduleRequest request, CancellationToken token)
        {
            try
            {
                // Loads a reschedule record for editing by POSTing the whole RescheduleRequest, so
                // any identifiers must be set on that object.
                return await PostAsJSon<RescheduleWorkOrderDetail, RescheduleRequest>(SubUrl + "/GetRescheduleWorkOrderForEdit", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reports performance of a range work order.
        /// </summary>
        /// <param name="request">RescheduleWorkOrderDetail</param>
        /// <param name="refetchAfterSave">true</param>
        /// <param name="token">CancellationToken</param>
        /// <returns>UpdateResponse<RescheduleWorkOrderDetail></returns>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<RescheduleWorkOrderDetail>> ReportPerformanceRangeWorkOrder(RescheduleWorkOrderDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                // refetchAfterSave becomes "True" or "False" in the path, while the work order
                // detail itself goes in the body.
                var uri = string.Format(SubUrl + "/ReportPerformanceRangeWorkOrder/{0}", refetchAfterSave);
                // The short UpdateResponse name comes from the imported contracts namespace and
                // matches the fully qualified return type in the declaration.
                return await PostAsJSon<UpdateResponse<RescheduleWorkOrderDetail>, RescheduleWorkOrderDetail>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Uses the same body type, path shape and flag formatting as
        /// ReportPerformanceRangeWorkOrder. Only the route name differs, so the two are easy to
        /// confuse when editing.
        /// </summary>
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<RescheduleWorkOrderDetail>> UpdateRangeWOReportedPerformanceStatus(RescheduleWorkOrderDetail request, bool refetchAfterSave, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/UpdateRangeWOReportedPerformanceStatus/{0}", refetchAfterSave);
                return await PostAsJSon<UpdateResponse<RescheduleWorkOrderDetail>, RescheduleWorkOrderDetail>(uri, request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<RescheduleWorkOrderDetail>> GetWorkOrderReportPerformanceLog(string workOrderId, bool getActive, CancellationToken token)
        {
            try
            {
               // Two segments in order: work order id, then the flag. For example, "W9" with
               // getActive false gives ".../GetWorkOrderReportPerformanceLog/W9/False".
               var uri = string.Format(SubUrl + "/GetWorkOrderReportPerformanceLog/{0}/{1}", workOrderId, getActive);
                return await Get<List<RescheduleWorkOrderDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// To get a list of report performance history of a work order by work order history id.
        /// </summary>
        /// <param name="workOrderHistoryId"></param>
        /// <param name="token"></param>
        public async Task<List<RescheduleWorkOrderDetail>> GetReportPerformanceHistoryByPwhId(string workOrderHistoryId, CancellationToken token)
        {
            try
            {
                // The id here is a work order history id, not the work order id used by
                // GetWorkOrderReportPerformanceLog, although both return lists of
                // RescheduleWorkOrderDetail.
                var uri = string.Format(SubUrl + "/GetReportPerformanceHistoryByPwhId/{0}", workOrderHistoryId);
                return await Get<List<RescheduleWorkOrderDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleActualDetails> GetWORescheduleActualDetails(string workOrderId, CancellationToken token)
        {
            try
            {
                // The return type is fully qualified to the PlannedMaintenance contracts
                // namespace.
                var uri = string.Format(SubUrl + "/GetWORescheduleActualDetails/{0}", workOrderId);
                return await Get<EvraTo.Contracts.Custom.PlannedMaintenance.RescheduleActualDetails>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<SearchPartResponse>> GetWorkOrderRequiredPartDetails(EvraTo.Contracts.Custom.PlannedMaintenance.ReportWorkDonePartsUsedRequest request, CancellationToken token)
        {
            try
            {
                // Parts are requested by POSTing a ReportWorkDonePartsUsedRequest, and the answer
                // is a list of SearchPartResponse.
                return await PostAsJSon<List<SearchPartResponse>, EvraTo.Contracts.Custom.PlannedMaintenance.ReportWorkDonePartsUsedRequest>(SubUrl + "/GetWorkOrderRequiredPartDetails", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.RescheduleViaMocAssociatedJobsResponse>> GetRescheduleViaMocWorkOrdersByModId(string modId, CancellationToken token)
        {
            try
            {
                // modId fills the only path segment, and the result type is the fully qualified
                // PMSWorkBasket response.
                var uri = string.Format(SubUrl + "/GetRescheduleViaMocWorkOrdersByModId/{0}", modId);
                return await Get<List<EvraTo.Framework.Common.Model.Marine.PMSWorkBasket.RescheduleViaMocAssociatedJobsResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> ValidateWorkOrderToRescheduleViaMocMaxLimit(string vesselId, string workOrderId, CancellationToken token)
        {
            try
            {
                // Vessel id comes first, then work order id, matching the route's two
                // placeholders.
                var uri = string.Format(SubUrl + "/ValidateWorkOrderToRescheduleViaMocMaxLimit/{0}/{1}", vesselId, workOrderId);
                return await Get<bool>(token, uri);
            }
            catch (Exception)
            {
                // Failure returns false, the same value as a negative server answer, so a caller
                // that gates an action on true will block it when the call fails.
                return false;
            }
        }
        public async Task<string> GetRescheduleRequestLinkedMocId(string porId, CancellationToken token)
        {
            try
            {
                // Looks up a linked id from porId, with the id as the only path segment.
                var uri = string.Format(SubUrl + "/GetRescheduleRequestLinkedMocId/{0}", porId);
                return await Get<string>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<RequestedQuantityDetail>> GetRequestedQtyDetail(string ptrIdMain, string vivId, CancellationToken token)
        {
            try
            {
                // Argument order matters: ptrIdMain fills {0} and vivId fills {1}.
                var uri = string.Format(SubUrl + "/GetRequestedQtyDetail/{0}/{1}", ptrIdMain, vivId);
                return await Get<List<RequestedQuantityDetail>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<ComponentSearchResponse>> GetComponentList(string vesselId, CancellationToken token)
        {
            try
            {
                // Lists components for one vessel, with the vessel id as the path segment.
                var uri = string.Format(SubUrl + "/GetComponentList/{0}", vesselId);
                return await Get<List<ComponentSearchResponse>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<PurchaseBasketResponse>>> GetPurchaseBasketList(Model.Common.CorePagedRequest<PurchaseBasketRequest> pageRequest, CancellationToken token)
        {
            try
            {
                // Purchase basket rows are paged through the same CorePagedRequest and
                // PagedResponse pair as the other paged calls.
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<PurchaseBasketResponse>>, Model.Common.CorePagedRequest<PurchaseBasketRequest>>(SubUrl + "/GetPurchaseBasketList", pageRequest, token);
            
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePurchaseBasketByCompId(string componentId, CancellationToken token)
        {
            try
            {
                // The body is the component id string alone rather than a request object, and
                // nothing is added to the path.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>, string>(SubUrl + "/DeletePurchaseBasketByCompId", componentId, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> DeletePurchaseBasketInventory(DeletePurchaseBasketInventoryRequest request, CancellationToken token)
        {
            try
            {
                // Deletes purchase basket inventory through a POST with a request object. The
                // outcome comes back as UpdateResponse<bool>, or null on failure.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>,DeletePurchaseBasketInventoryRequest>(SubUrl + "/DeletePurchaseBasketInventory", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<int> GetPurchaseBasketCount(string vesId, CancellationToken token)
        {
            try
            {
                var uri = string.Format(SubUrl + "/GetPurchaseBasketCount/{0}", vesId);
                // The vessel id fills the path, and the count is read directly as an int.
                return await Get<int>(token, uri);
            }
            catch (Exception)
            {
                // 0 is returned on any failure, which looks the same as an empty basket to
                // callers.
                return 0;
            }
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>> MergePurchaseBasketItem(MergePurchaseBasketRequest request, CancellationToken token)
        {
            try
            {
                // Merging basket items is sent as a POST whose request object carries everything
                // the server needs.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool>,MergePurchaseBasketRequest>(SubUrl + "/MergePurchaseBasketItem", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<OilGradeTypeDetail>>> GetOilGradeTypePagedService(Model.Common.CorePagedRequest<GetOilGradeTypePagedServiceRequest> pageRequest, CancellationToken token)
        {
            try
            {
                // Oil grade types use the same paged request and response wrappers as the other
                // list searches.
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<OilGradeTypeDetail>>, Model.Common.CorePagedRequest<GetOilGradeTypePagedServiceRequest>>(SubUrl + "/GetOilGradeTypePagedService", pageRequest, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<EvraTo.Contracts.Custom.Catalogue.AvailableCatalogResponse>> GetBelvitoRootCategories(EvraTo.Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token)
        {
            try
            {
                // Root categories and the full catalogue (GetBelvitoCatalogue) take the same
                // request type and return the same type. Only the endpoint decides which one is
                // returned.
                return await PostAsJSon<List<AvailableCatalogResponse>, BelvitoApiRequest>(SubUrl + "/GetBelvitoRootCategories", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.PagedResponse<List<CatalogueDetailsResponse>>> GetBelvitoProducts(EvraTo.Contracts.Custom.Belvito.BelvitoProductRequest request, CancellationToken token)
        {
            try
            {
                // This is paged through the PagedResponse wrapper even though the request is not a
                // CorePagedRequest, so paging fields must sit in BelvitoProductRequest.
                return await PostAsJSon<EvraTo.DataServices.Shared.PagedResponse<List<CatalogueDetailsResponse>>, BelvitoProductRequest>(SubUrl + "/GetBelvitoProducts", request, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<BelvitoCategoryDetail>> GetBelvitoCategories(EvraTo.Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token)
        {
            try
            {
                // Category details come back as BelvitoCategoryDetail, a different type from the
                // AvailableCatalogResponse used by the root-category and catalogue calls, although
                // all three take a BelvitoApiRequest.
                return await PostAsJSon<List<BelvitoCategoryDetail>, BelvitoApiRequest>(SubUrl + "/GetBelvitoCategories", request, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<EvraTo.DataServices.Shared.Contracts.Belvito.BelvitoSupplierDetail>> GetBelvitoProductOffers(EvraTo.Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token)
        {
            try
            {
                // Offers are returned as BelvitoSupplierDetail items, still driven by the same
                // shared request type.
                return await PostAsJSon<List<BelvitoSupplierDetail>, BelvitoApiRequest>(SubUrl + "/GetBelvitoProductOffers", request, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.DataServices.Shared.Contracts.UpdateResponse<MapBelvitoCatalogueItemInventoryRequest>> MapBelvitoCatalogueItemAndInventory(EvraTo.Contracts.Custom.Belvito.MapBelvitoCatalogueItemInventoryRequest request, CancellationToken token)
        {
            try
            {
                // The UpdateResponse wraps the request type itself, so the reply hands back a
                // MapBelvitoCatalogueItemInventoryRequest rather than a separate result type.
                return await PostAsJSon<EvraTo.DataServices.Shared.Contracts.UpdateResponse<MapBelvitoCatalogueItemInventoryRequest>, MapBelvitoCatalogueItemInventoryRequest>(SubUrl + "/MapBelvitoCatalogueItemAndInventory", request, token);

            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<AvailableCatalogResponse>> GetBelvitoCatalogue(EvraTo.Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token)
        {
            try
            {
                // Same request and result types as GetBelvitoRootCategories, differing only in
                // route.
                return await PostAsJSon<List<AvailableCatalogResponse>, BelvitoApiRequest>(SubUrl + "/GetBelvitoCatalogue", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<bool> CheckAvailableMarketPlaceOffersForPort(EvraTo.Contracts.Custom.Belvito.BelvitoApiRequest request, CancellationToken token)
        {
            try
            {
                return await PostAsJSon<bool, BelvitoApiRequest>(SubUrl + "/CheckAvailableMarketPlaceOffersForPort", request, token);

            }
            catch (Exception)
            {
                // A failed call reads as "no offers", the same as a false answer from the server.
                return false;
            }
        }

        public async Task<List<CompanyMarketplaceSupplierMapping>> GetCompanyMarketplaceSupplierMapping(CancellationToken token)
        {
            try
            {
                // No parameters are passed, so the path is plain concatenation and string.Format
                // isn't needed.
                var uri = SubUrl + "/GetCompanyMarketplaceSupplierMapping";
                return await Get<List<CompanyMarketplaceSupplierMapping>>(token, uri);

            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<PMSTechnicalDetails>> GetTMDBPmsTechnical(GetTMDBPmsTechnicalRequest request, CancellationToken token)
        {
            try
            {
                // Technical details are fetched by POSTing a GetTMDBPmsTechnicalRequest and come
                // back as a list of PMSTechnicalDetails.
                return await PostAsJSon<List<PMSTechnicalDetails>, GetTMDBPmsTechnicalRequest>(SubUrl + "/GetTMDBPmsTechnical", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<EvraTo.Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesResponse> GetCOWRiskFactorRules(EvraTo.Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesRequest request, CancellationToken token)
        {
            try
            {
                // This route is built on V2SubUrl, the only one in this group not built on SubUrl.
                // Switching the base would send the call to a different path.
                return await PostAsJSon<EvraTo.Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesResponse, EvraTo.Contracts.Custom.PlannedMaintenance.COWRiskFactorRulesRequest>(V2SubUrl + "/GetCOWRiskFactorRules", request, token);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<WorkOrderJsaJobDetail> GetPreviousReportedWorkOrderJsaDetail(string workOrderId, CancellationToken token)
        {
            try
            {
                // The work order id fills the only path segment, and the result is a single
                // WorkOrderJsaJobDetail.
                var uri = string.Format(SubUrl + "/GetPreviousReportedWorkOrderJsaDetail/{0}", workOrderId);
                return await Get<WorkOrderJsaJobDetail>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MaintenanceAttributeLookup>> GetCOWStatusFilter(CancellationToken token)
        {
            try
            {
                // Returns a list of MaintenanceAttributeLookup with no inputs, so the path is a
                // fixed string.
                var uri = SubUrl + "/GetCOWStatusFilter";
                return await Get<List<MaintenanceAttributeLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
        public async Task<List<MaintenanceAttributeLookup>> GetCOWStatusFilterForHistory(CancellationToken token)
        {
            try
            {
                // Same result type and shape as GetCOWStatusFilter. Only the route name differs,
                // so the two lists come from separate endpoints.
                var uri = SubUrl + "/GetCOWStatusFilterForHistory";
                return await Get<List<MaintenanceAttributeLookup>>(token, uri);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
