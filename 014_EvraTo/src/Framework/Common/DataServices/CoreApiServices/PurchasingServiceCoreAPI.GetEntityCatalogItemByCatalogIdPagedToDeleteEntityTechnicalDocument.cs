/*
 * Forwards purchasing and entity-catalogue operations to the core web API. Each method is a thin
 * async wrapper that names a route under api/v1/PurchasingAPI, ending in the method's own name,
 * and hands the caller's input and cancellation token to a transport helper inherited from
 * WebApiService. Most calls use PostAsJSon<TResponse, TRequest>, where the first type argument is
 * what the caller gets back and the second is the body type. Four lookups by id use Get<T>
 * instead, with the id placed in the route path. Paged queries wrap their input in
 * CorePagedRequest<T> and return PagedResponse<List<T>>. The methods keep no state of their own
 * and never call one another, so they can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Http;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The search input travels inside the CorePagedRequest wrapper as the posted body, and the
        /// rows come back typed as EntityCatalogItemSectionDetail inside a PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<EntityCatalogItemSectionDetail>>> GetEntityCatalogItemByCatalogIdPaged(CorePagedRequest<EntCatalogItemSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityCatalogItemSectionDetail>>, CorePagedRequest<EntCatalogItemSearchRequest>>("api/v1/PurchasingAPI/GetEntityCatalogItemByCatalogIdPaged", request, token);
        }
        
        /// <summary>
        /// The paged wrapper's payload here is a bare string rather than a filter object, so
        /// whatever selects the audit entries must be carried in that one string.
        /// </summary>
        public async Task<PagedResponse<List<AuditLogDetail>>> GetEntityCatalogueAuditLogDetail(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AuditLogDetail>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetEntityCatalogueAuditLogDetail", request, token);
        }
        
        public async Task<bool> DeleteEntityCatalogSection(DeleteEntityCatalogSectionRequest request, CancellationToken token)
        {
            // The initial false is overwritten by the awaited post, so the caller receives exactly
            // the boolean that PostAsJSon yields for this route.
            bool result = false;
            result = await PostAsJSon<bool, DeleteEntityCatalogSectionRequest>("api/v1/PurchasingAPI/DeleteEntityCatalogSection", request, token);
            return result;
        }
        
        /// <summary>
        /// Unlike the plain-boolean deletes, this save returns an UpdateResponse, and its payload
        /// is typed as AddEditEntityCatalogSectionRequest rather than the
        /// SaveEntityCatalogSectionRequest that was sent.
        /// </summary>
        public async Task<UpdateResponse<AddEditEntityCatalogSectionRequest>> SaveEntityCatalogSection(SaveEntityCatalogSectionRequest request, CancellationToken token)
        {
            UpdateResponse<AddEditEntityCatalogSectionRequest> result = await PostAsJSon<UpdateResponse<AddEditEntityCatalogSectionRequest>, SaveEntityCatalogSectionRequest>("api/v1/PurchasingAPI/SaveEntityCatalogSection", request, token);
            return result;
        }
        
        /// <summary>
        /// Returns rows of EntCatalogueSupplierItemsDetails, the same row type as
        /// GetEntityCatalogItemsbyCatIdPaged below, but through a different route and request type.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueSupplierItemsDetails>>> GetEntCatalogueSupplierItems(CorePagedRequest<GetEntCatalogueSupplierItemsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntCatalogueSupplierItemsDetails>>, CorePagedRequest<GetEntCatalogueSupplierItemsRequest>>("api/v1/PurchasingAPI/GetEntCatalogueSupplierItems", request, token);
        }
        
        /// <summary>
        /// Only a boolean comes back, so the caller gets no per-item detail from this update.
        /// </summary>
        public async Task<bool> EntUpdateItemsOfCatalogueSupplier(SaveEntCatalogueSupplierItemsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveEntCatalogueSupplierItemsRequest>("api/v1/PurchasingAPI/EntUpdateItemsOfCatalogueSupplier", request, token);
        }
        
        public async Task<bool> SaveMemoOrderNote(OrderNoteDetails request, CancellationToken token)
        {
            return await PostAsJSon<bool, OrderNoteDetails>("api/v1/PurchasingAPI/SaveMemoOrderNote", request, token);
        }
        /// <summary>
        /// The transport-detail id is itself the posted body; it is not appended to the route as
        /// the Get lookups do with their ids.
        /// </summary>
        public async Task<bool> DeleteFreightOrderTransportDetails(string orderTransportDetailsId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteFreightOrderTransportDetails", orderTransportDetailsId, token);
        }


        /// <summary>
        /// The whole id list goes in one call. This wrapper does no check for a null or empty list
        /// and passes it to PostAsJSon as given.
        /// </summary>
        public async Task<bool> DetachSupplierOrder(List<string> supplierOrderIds, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/PurchasingAPI/DetachSupplierOrder", supplierOrderIds, token);
        }


        /// <summary>
        /// This route is separate from DeleteEntityTechnicalDocument at the end of the class, so a
        /// change to one delete leaves the other untouched.
        /// </summary>
        public async Task<bool> DeleteTechnicalDocument(string docId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteTechnicalDocument", docId, token);
        }


        /// <summary>
        /// As with the other single-id deletes here, the catalogue supplier id is sent as the whole
        /// request body.
        /// </summary>
        public async Task<bool> DeleteEntityCatalogueSupplier(string catalogSupplierId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteEntityCatalogueSupplier", catalogSupplierId, token);
        }
        /// <summary>
        /// Only a boolean comes back, so a caller that needs the saved header data must fetch it
        /// separately.
        /// </summary>
        public async Task<bool> EntSaveCatalogueHeaderDetail(EntCatalogueHeaderDetail request, CancellationToken token)
        {
            return await PostAsJSon<bool, EntCatalogueHeaderDetail>("api/v1/PurchasingAPI/EntSaveCatalogueHeaderDetail", request, token);
        }


        /// <summary>
        /// Not the same query as GetEntityCatalogItemByCatalogIdPaged: the request type here is
        /// EntityCatalogItemSearchRequest, not EntCatalogItemSearchRequest, and it uses its own
        /// route and result rows.
        /// </summary>
        public async Task<PagedResponse<List<EntityCatalogueItemDetailResponse>>> GetEntityCatalogueItemDetailsPaged(CorePagedRequest<EntityCatalogItemSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityCatalogueItemDetailResponse>>, CorePagedRequest<EntityCatalogItemSearchRequest>>("api/v1/PurchasingAPI/GetEntityCatalogueItemDetailsPaged", request, token);
        }
        /// <summary>
        /// Paged list of components mapped to a catalogue, posted with its own request type inside
        /// the paged wrapper.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueComponentDetails>>> GetEntCatalogueMappedComponents(CorePagedRequest<GetEntCatalogueMappedComponentsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntCatalogueComponentDetails>>, CorePagedRequest<GetEntCatalogueMappedComponentsRequest>>("api/v1/PurchasingAPI/GetEntCatalogueMappedComponents", request, token);
        }
        /// <summary>
        /// Nothing in this class calls CheckEntityOrderCurrencyCanChanged first, so any
        /// check-before-change order is left to the caller.
        /// </summary>
        public async Task<bool> ChangeEntityOrderCurrency(ChangeEntityOrderCurrencyRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeEntityOrderCurrencyRequest>("api/v1/PurchasingAPI/ChangeEntityOrderCurrency", request, token);
        }
        /// <summary>
        /// Returns the same EntCatalogueSupplierItemsDetails rows as GetEntCatalogueSupplierItems,
        /// but is keyed by a GetEntityCatalogItemsbyCatIdPagedRequest and uses its own route.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueSupplierItemsDetails>>> GetEntityCatalogItemsbyCatIdPaged(CorePagedRequest<GetEntityCatalogItemsbyCatIdPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntCatalogueSupplierItemsDetails>>, CorePagedRequest<GetEntityCatalogItemsbyCatIdPagedRequest>>("api/v1/PurchasingAPI/GetEntityCatalogItemsbyCatIdPaged", request, token);
        }
        /// <summary>
        /// Returns the route's boolean answer only; it changes nothing here, and
        /// ChangeEntityOrderCurrency does not consult it.
        /// </summary>
        public async Task<bool> CheckEntityOrderCurrencyCanChanged(CheckEntityOrderCurrencyCanChangedRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckEntityOrderCurrencyCanChangedRequest>("api/v1/PurchasingAPI/CheckEntityOrderCurrencyCanChanged", request, token);
        }
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt; rather than a bare bool, so the caller must read the
        /// outcome from inside the wrapper.
        /// </summary>
        public async Task<UpdateResponse<bool>> DisputeEntityComparatorInvoice(UpdateEntityComparatorInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateEntityComparatorInvoiceRequest>("api/v1/PurchasingAPI/DisputeEntityComparatorInvoice", request, token);
        }
        /// <summary>
        /// Like the currency check, this only returns a boolean, and
        /// ChangeEntityPurchaseOrderSupplier below does not call it.
        /// </summary>
        public async Task<bool> CheckEntitySupplierCanChangeOrNot(CheckEntitySupplierCanChangeOrNotRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckEntitySupplierCanChangeOrNotRequest>("api/v1/PurchasingAPI/CheckEntitySupplierCanChangeOrNot", request, token);
        }
        /// <summary>
        /// Paged catalogue detail rows typed as EntCatalogueItemDetails, requested through
        /// EntCatalogueItemRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueItemDetails>>> GetEntCatalogueDetailsPaged(CorePagedRequest<EntCatalogueItemRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntCatalogueItemDetails>>, CorePagedRequest<EntCatalogueItemRequest>>("api/v1/PurchasingAPI/GetEntCatalogueDetailsPaged", request, token);
        }
        /// <summary>
        /// The returned payload type, ChangeEntityPOSupplierRequest, differs from the
        /// ChangeEntityPurchaseOrderSupplierRequest that is sent.
        /// </summary>
        public async Task<UpdateResponse<ChangeEntityPOSupplierRequest>> ChangeEntityPurchaseOrderSupplier(ChangeEntityPurchaseOrderSupplierRequest request, CancellationToken token)
        {
            // The response type argument names ChangeEntityPOSupplierRequest by its full
            // namespace. It must resolve to the same type as the unqualified name in the
            // signature, or the method will not compile.
            return await PostAsJSon<UpdateResponse<EvraTo.DataServices.Shared.Contracts.Purchasing.ChangeEntityPOSupplierRequest>, ChangeEntityPurchaseOrderSupplierRequest>("api/v1/PurchasingAPI/ChangeEntityPurchaseOrderSupplier", request, token);
        }
        /// <summary>
        /// One request can yield several copied orders, so the result is a list of
        /// PurchaseOrderIdentifier rather than a single value.
        /// </summary>
        public async Task<List<PurchaseOrderIdentifier>> MultiVesCopyOrder(MultiVesCopyOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PurchaseOrderIdentifier>, MultiVesCopyOrderRequest>("api/v1/PurchasingAPI/MultiVesCopyOrder", request, token);
        }
        /// <summary>
        /// Paged history rows for a single item, selected by the request wrapped inside
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<InventoryMovementHistoryDetails>>> GetInventoryMovementHistoryByEpiId(CorePagedRequest<GetInventoryMovementHistoryByEpiIdRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<InventoryMovementHistoryDetails>>, CorePagedRequest<GetInventoryMovementHistoryByEpiIdRequest>>("api/v1/PurchasingAPI/GetInventoryMovementHistoryByEpiId", request, token);
        }
        /// <summary>
        /// The paged payload is a UserMenuItem, so the menu entry itself is what the route receives
        /// as the query input.
        /// </summary>
        public async Task<PagedResponse<List<EntityPurchasingLandingPageItem>>> GetEntityPurchasingDashboardDetailPaged(CorePagedRequest<UserMenuItem> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityPurchasingLandingPageItem>>, CorePagedRequest<UserMenuItem>>("api/v1/PurchasingAPI/GetEntityPurchasingDashboardDetailPaged", request, token);
        }
        /// <summary>
        /// The accrual change reports only success or failure as a boolean.
        /// </summary>
        public async Task<bool> ChangeEntityAccruals(ChangeEntityAccrualRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeEntityAccrualRequest>("api/v1/PurchasingAPI/ChangeEntityAccruals", request, token);
        }
        /// <summary>
        /// Get takes the token first and the uri second, the reverse of PostAsJSon's order.
        /// </summary>
        public async Task<SupplierDetailsForQuoteAuthorization> GetSupDetailsForQuoteAuth(string supplierOrderId, CancellationToken token)
        {
            // The id becomes the last path segment: an id of "abc" yields
            // "api/v1/PurchasingAPI/GetSupDetailsForQuoteAuth/abc".
            var uri = string.Format("api/v1/PurchasingAPI/GetSupDetailsForQuoteAuth/{0}", supplierOrderId);
            return await Get<SupplierDetailsForQuoteAuthorization>(token, uri);
        }


        /// <summary>
        /// Posts a request object and receives a single cost summary rather than a paged list.
        /// </summary>
        public async Task<EntitySummaryPurchaseOrderCost> GetEntitySummaryPoCost(GetEntitySummaryPoCostRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntitySummaryPurchaseOrderCost, GetEntitySummaryPoCostRequest>("api/v1/PurchasingAPI/GetEntitySummaryPoCost", request, token);
        }
        /// <summary>
        /// Goods receipt returns its own GoodsReceiptResponse rather than a boolean, so the caller
        /// can read the route's reply.
        /// </summary>
        public async Task<GoodsReceiptResponse> SaveOrderGoodsReceivedDetail(GoodsReceiptRequest request, CancellationToken token)
        {
            return await PostAsJSon<GoodsReceiptResponse, GoodsReceiptRequest>("api/v1/PurchasingAPI/SaveOrderGoodsReceivedDetail", request, token);
        }
        /// <summary>
        /// Paged dashboard orders filtered by EntityPurchasingLandingOrderRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntityPurchasingLandingOrderResponse>>> GetEntityPurchasingDashboardOrder(CorePagedRequest<EntityPurchasingLandingOrderRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityPurchasingLandingOrderResponse>>, CorePagedRequest<EntityPurchasingLandingOrderRequest>>("api/v1/PurchasingAPI/GetEntityPurchasingDashboardOrder", request, token);
        }
        /// <summary>
        /// Paged spare-part search that returns EntityInventoryResponse rows, unlike
        /// FindEntitySparePartPaged, which returns SearchEntitySparePartResponse rows.
        /// </summary>
        public async Task<PagedResponse<List<EntityInventoryResponse>>> SearchEntitySparePartDetail(CorePagedRequest<EntityInventoryRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityInventoryResponse>>, CorePagedRequest<EntityInventoryRequest>>("api/v1/PurchasingAPI/SearchEntitySparePartDetail", request, token);
        }
        /// <summary>
        /// Unlike the Get lookups, this memo id is posted as the body instead of placed in the
        /// path.
        /// </summary>
        public async Task<OrderNoteDetails> GetMemoDetailById(string memoId, CancellationToken token)
        {
            return await PostAsJSon<OrderNoteDetails, string>("api/v1/PurchasingAPI/GetMemoDetailById", memoId, token);
        }
        /// <summary>
        /// Shares GetOrderMemoDetailRequest with GetOrderMemoDetail below; the two differ only in
        /// route and in result type, OrderNoteDetails here versus OrderMemoDetail there.
        /// </summary>
        public async Task<List<OrderNoteDetails>> GetOrderMemos(GetOrderMemoDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderNoteDetails>, GetOrderMemoDetailRequest>("api/v1/PurchasingAPI/GetOrderMemos", request, token);
        }
        public async Task<List<OrderMemoDetail>> GetOrderMemoDetail(GetOrderMemoDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderMemoDetail>, GetOrderMemoDetailRequest>("api/v1/PurchasingAPI/GetOrderMemoDetail", request, token);
        }
        /// <summary>
        /// Although the name speaks of stage and status, the result is typed as a full
        /// EntityOrderHeaderDetail.
        /// </summary>
        public async Task<EntityOrderHeaderDetail> GetEntityPurchaseOrderStageAndStatus(GetEntityPurchaseOrderStageAndStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderHeaderDetail, GetEntityPurchaseOrderStageAndStatusRequest>("api/v1/PurchasingAPI/GetEntityPurchaseOrderStageAndStatus", request, token);
        }
        public async Task<EntityTechnicalDocument> GetEntityTechDocumentDetailsById(string documentId, CancellationToken token)
        {
            // The document id fills the last path segment: an id of "d1" gives
            // "api/v1/PurchasingAPI/GetEntityTechDocumentDetailsById/d1".
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityTechDocumentDetailsById/{0}", documentId);
            return await Get<EntityTechnicalDocument>(token, uri);
        }
        public async Task<EntitySupplierOrderQuoteDetail> GetEntitySupplierQuoteHeaderDetail(string supplierOrderId, CancellationToken token)
        {
            // Same path-by-id pattern as the other Get lookups, keyed by the supplier order id.
            var uri = string.Format("api/v1/PurchasingAPI/GetEntitySupplierQuoteHeaderDetail/{0}", supplierOrderId);
            return await Get<EntitySupplierOrderQuoteDetail>(token, uri);
        }

        public async Task<List<EntityComponentTreeResponse>> GetEntityComponentTree(EntityComponentTreeRequest request, CancellationToken token)
        {
            // Returns the whole component tree response as one unpaged list.
            return await PostAsJSon<List<EntityComponentTreeResponse>, EntityComponentTreeRequest>("api/v1/PurchasingAPI/GetEntityComponentTree", request, token);
        }

        public async Task<EntitySupplierOrderDetails> GetEntitySupplierOrderDetailsById(string supplierOrderId, CancellationToken token)
        {
            // Fetches the supplier order by placing its id in the path and reading the reply as
            // EntitySupplierOrderDetails.
            var uri = string.Format("api/v1/PurchasingAPI/GetEntitySupplierOrderDetailsById/{0}", supplierOrderId);
            return await Get<EntitySupplierOrderDetails>(token, uri);
        }


        /// <summary>
        /// Paged order previews filtered by EntityPurchasingFilter.
        /// </summary>
        public async Task<PagedResponse<List<EntityOrderPreview>>> GetEntityOrderPreviewsPaged(CorePagedRequest<EntityPurchasingFilter> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderPreview>>, CorePagedRequest<EntityPurchasingFilter>>("api/v1/PurchasingAPI/GetEntityOrderPreviewsPaged", request, token);
        }
        /// <summary>
        /// Paged spare-part lookup whose rows are SearchEntitySparePartResponse.
        /// </summary>
        public async Task<PagedResponse<List<SearchEntitySparePartResponse>>> FindEntitySparePartPaged(CorePagedRequest<SearchEntitySparePartRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchEntitySparePartResponse>>, CorePagedRequest<SearchEntitySparePartRequest>>("api/v1/PurchasingAPI/FindEntitySparePartPaged", request, token);
        }
        /// <summary>
        /// Paged order lines, selected by GetPendingCertEntOrderLineRequest.
        /// </summary>
        public async Task<PagedResponse<List<PendingCertificateEntOrderLine>>> GetPendingCertEntOrderLine(CorePagedRequest<GetPendingCertEntOrderLineRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PendingCertificateEntOrderLine>>, CorePagedRequest<GetPendingCertEntOrderLineRequest>>("api/v1/PurchasingAPI/GetPendingCertEntOrderLine", request, token);
        }
        /// <summary>
        /// Paged comparator invoice list for the landing view, driven by
        /// LandingEntityComparatorInvoiceRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>> GetLandingEntityComparatorInvoiceList(CorePagedRequest<LandingEntityComparatorInvoiceRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>, CorePagedRequest<LandingEntityComparatorInvoiceRequest>>("api/v1/PurchasingAPI/GetLandingEntityComparatorInvoiceList", request, token);
        }
        public async Task<PagedResponse<List<EntityRequisitionOrderLineDetail>>> SearchEntityPartsForRequisition(CorePagedRequest<EntityOrderLineSearchRequest> request, CancellationToken token)
        {
            // The request type argument names EntityOrderLineSearchRequest from the
            // EntityPurchasing namespace in full; it must match the type in the method signature
            // to compile.
            return await PostAsJSon<PagedResponse<List<EntityRequisitionOrderLineDetail>>, CorePagedRequest<EvraTo.Contracts.Custom.EntityPurchasing.EntityOrderLineSearchRequest>>("api/v1/PurchasingAPI/SearchEntityPartsForRequisition", request, token);
        }



        /// <summary>
        /// Unlike GetSupDetailsForQuoteAuth, which uses Get with an id in the path, this posts a
        /// request object and returns EntSupDetailsForQuoteAuthorization.
        /// </summary>
        public async Task<EntSupDetailsForQuoteAuthorization> GetEntSupDetailsForQuoteAuth(GetEntSupDetailsForQuoteAuthRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntSupDetailsForQuoteAuthorization, GetEntSupDetailsForQuoteAuthRequest>("api/v1/PurchasingAPI/GetEntSupDetailsForQuoteAuth", request, token);
        }

        
        /// <summary>
        /// Paged quote details per supplier order line, requested through
        /// GetEntSupOrderLineQuotesRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetEntSupOrderLineQuotes(CorePagedRequest<GetEntSupOrderLineQuotesRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>, CorePagedRequest<GetEntSupOrderLineQuotesRequest>>("api/v1/PurchasingAPI/GetEntSupOrderLineQuotes", request, token);
        }

        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;, so the delete's outcome sits inside the wrapper
        /// rather than being a bare boolean.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEntityOrderTrackingDetail(DeleteEntityOrderTrackingDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, DeleteEntityOrderTrackingDetailRequest>("api/v1/PurchasingAPI/DeleteEntityOrderTrackingDetail", request, token);
        }


        /// <summary>
        /// Separate from DeleteTechnicalDocument above: this one posts the id to the
        /// DeleteEntityTechnicalDocument route.
        /// </summary>
        public async Task<bool> DeleteEntityTechnicalDocument(string technicalDocumentId, CancellationToken token)
        {
            return await PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteEntityTechnicalDocument", technicalDocumentId, token);
        }

    }
}
