/*
 * Wraps purchasing endpoints of a remote web API as async methods on PurchasingServiceCoreAPI,
 * each making one call through the inherited WebApiService helpers and returning the awaited
 * result unchanged. Methods that take a request object, or a bare identifier sent as the body, go
 * through PostAsJSon with a fixed route under api/v1/PurchasingAPI. Methods that fetch one item or
 * list by key go through Get, with the key appended as the last path segment. None of these
 * methods reads or writes fields, and the caller's cancellation token is passed straight through,
 * so this code imposes no order between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Newtonsoft.Json;

using RestSharp;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// Posts the request and returns the bool the helper yields; the first type argument of
        /// PostAsJSon matches the method's return type and the second matches the body type, the
        /// pattern every POST wrapper below follows.
        /// </summary>
        public async Task<bool> MarkAsAwaitingTechnicalDetails(MarkAsAwaitingTechnicalDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, MarkAsAwaitingTechnicalDetailsRequest>("api/v1/PurchasingAPI/MarkAsAwaitingTechnicalDetails", request, token);
        }

        /// <summary>
        /// Fetches one memo by key with a GET; for a memoId of M1 the route becomes
        /// api/v1/PurchasingAPI/GetOrderMemoDetailById/M1, and a null memoId interpolates as an
        /// empty string, leaving the last segment empty.
        /// </summary>
        public async Task<OrderMemoDetail> GetOrderMemoDetailById(string memoId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetOrderMemoDetailById/{memoId}";
            // Get takes the token first and the route second, the reverse of PostAsJSon's argument
            // order, so keep this order when adding more lookups.
            return await this.Get<OrderMemoDetail>(token, uri);
        }

        /// <summary>
        /// The result is an UpdateResponse envelope holding an OrderMemoDetail, not a bare flag, so
        /// callers read the memo from inside the envelope.
        /// </summary>
        public async Task<UpdateResponse<OrderMemoDetail>> SaveOrderMemoDetail(SaveOrderMemoDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<OrderMemoDetail>, SaveOrderMemoDetailRequest>("api/v1/PurchasingAPI/SaveOrderMemoDetail", request, token);
        }

        /// <summary>
        /// The DeclineQuoteDetail is the body, and the SupplierOrderDetails come back wrapped in
        /// UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<SupplierOrderDetails>> DeclineSupplierQuote(DeclineQuoteDetail declineQuoteDetail, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<SupplierOrderDetails>, DeclineQuoteDetail>("api/v1/PurchasingAPI/DeclineSupplierQuote", declineQuoteDetail, token);
        }

        /// <summary>
        /// Takes the same SaveOrderTrackingRequest type as SaveEntityOrderTrackingDetail below;
        /// only the route string selects which endpoint is called, so the two must not be swapped.
        /// </summary>
        public async Task<bool> DeleteOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, SaveOrderTrackingRequest>("api/v1/PurchasingAPI/DeleteOrderTrackingDetail", request, token);
        }

        /// <summary>
        /// The vpaId string is itself the POST body rather than part of the URL, unlike the GET
        /// lookups in this class; the reply is an UpdateResponse wrapping a bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteLinkedSupplier(string vpaId, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>, string>("api/v1/PurchasingAPI/DeleteLinkedSupplier", vpaId, token);
        }

        public async Task<bool> SaveEntityOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, SaveOrderTrackingRequest>("api/v1/PurchasingAPI/SaveEntityOrderTrackingDetail", request, token);
        }

        /// <summary>
        /// The filter values travel in the request body, so nothing is added to the path.
        /// </summary>
        public async Task<List<AuthoriserDetail>> GetOrderAuthorisers(GetOrderAuthorisersRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<AuthoriserDetail>, GetOrderAuthorisersRequest>("api/v1/PurchasingAPI/GetOrderAuthorisers", request, token);
        }

        /// <summary>
        /// Paged search: CorePagedRequest wraps the PurchaseOrderDetailRequest filter and the reply
        /// is a PagedResponse around a list, the same envelope pair the other paged calls here use.
        /// </summary>
        public async Task<PagedResponse<List<PurchaseOrderDetailResponse>>> GetPurchaseOrderListPaged(CorePagedRequest<PurchaseOrderDetailRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<PurchaseOrderDetailResponse>>, CorePagedRequest<PurchaseOrderDetailRequest>>("api/v1/PurchasingAPI/GetPurchaseOrderListPaged", request, token);
        }

        /// <summary>
        /// The GetOrderDetailGoodsReceiptRequest goes as the body and a single
        /// OrderDetailForGoodsReceipt comes back.
        /// </summary>
        public async Task<OrderDetailForGoodsReceipt> GetOrderDetailGoodsReceipt(GetOrderDetailGoodsReceiptRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<OrderDetailForGoodsReceipt, GetOrderDetailGoodsReceiptRequest>("api/v1/PurchasingAPI/GetOrderDetailGoodsReceipt", request, token);
        }

        /// <summary>
        /// The vesselInventoryId is placed in the path, and the list the endpoint returns for it is
        /// passed back as is.
        /// </summary>
        public async Task<List<PlannedMaintenanceDetail>> GetPartPlanMaintenanceDetails(string vesselInventoryId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetPartPlanMaintenanceDetails/{vesselInventoryId}";
            return await this.Get<List<PlannedMaintenanceDetail>>(token, uri);
        }

        /// <summary>
        /// Looks up by name rather than id; a portName of Rotterdam requests
        /// api/v1/PurchasingAPI/GetPortDetailByName/Rotterdam.
        /// </summary>
        public async Task<PortDetail> GetPortDetailByName(string portName, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetPortDetailByName/{portName}";
            return await this.Get<PortDetail>(token, uri);
        }

        /// <summary>
        /// Returns a Lookup rather than a dedicated maker type; makerName is interpolated into the
        /// path in the same way as the port lookup above.
        /// </summary>
        public async Task<Lookup> GetMakerDetailByName(string makerName, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetMakerDetailByName/{makerName}";
            return await this.Get<Lookup>(token, uri);
        }

        /// <summary>
        /// The GetOrderChangeCurrencyDetailRequest is posted and a ChangeOrderCurrencyDetail is
        /// returned.
        /// </summary>
        public async Task<ChangeOrderCurrencyDetail> GetOrderChangeCurrencyDetail(GetOrderChangeCurrencyDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<ChangeOrderCurrencyDetail, GetOrderChangeCurrencyDetailRequest>("api/v1/PurchasingAPI/GetOrderChangeCurrencyDetail", request, token);
        }

        /// <summary>
        /// The whole preferred-status change is carried in ChangeSupOrderPreferredStatusRequest,
        /// and only the endpoint's bool comes back.
        /// </summary>
        public async Task<bool> UpdateSupOrderPreferredStatus(ChangeSupOrderPreferredStatusRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, ChangeSupOrderPreferredStatusRequest>("api/v1/PurchasingAPI/UpdateSupOrderPreferredStatus", request, token);
        }

        /// <summary>
        /// supplierOrderId is posted as the body, and the result wraps an OrderPreview in
        /// UpdateResponse, so the caller gets a preview object back from this call.
        /// </summary>
        public async Task<UpdateResponse<OrderPreview>> SupplierStatusChangedToTA(string supplierOrderId, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<OrderPreview>, string>("api/v1/PurchasingAPI/SupplierStatusChangedToTA", supplierOrderId, token);
        }

        /// <summary>
        /// GET lookup by supplierOrderId appended to the route.
        /// </summary>
        public async Task<SupplierOrderDetails> GetSupplierOrderDetailsById(string supplierOrderId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetSupplierOrderDetailsById/{supplierOrderId}";
            return await this.Get<SupplierOrderDetails>(token, uri);
        }

        /// <summary>
        /// Paged call whose filter is GetMappedSupplierByCatalogueIdRequest; results come back as
        /// one page of CatalogueSupplierDetail.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueSupplierDetail>>> GetMappedSupplierByCatalogueId(CorePagedRequest<GetMappedSupplierByCatalogueIdRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CatalogueSupplierDetail>>, CorePagedRequest<GetMappedSupplierByCatalogueIdRequest>>("api/v1/PurchasingAPI/GetMappedSupplierByCatalogueId", request, token);
        }

        /// <summary>
        /// Same paged envelope as above, carrying catalogue items for the catalogue named in the
        /// inner request.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueSupplierItemsDetails>>> GetCatalogItemsbyCatIdPaged(CorePagedRequest<GetCatalogItemsbyCatIdPagedRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CatalogueSupplierItemsDetails>>, CorePagedRequest<GetCatalogItemsbyCatIdPagedRequest>>("api/v1/PurchasingAPI/GetCatalogItemsbyCatIdPaged", request, token);
        }

        /// <summary>
        /// The sheduleId string is the POST body; the route text DeleteSheduleBySheduleId is used
        /// as it stands, and changing its spelling changes which endpoint is called.
        /// </summary>
        public async Task<bool> DeleteSheduleBySheduleId(string sheduleId, CancellationToken token)
        {
            return await this.PostAsJSon<bool, string>("api/v1/PurchasingAPI/DeleteSheduleBySheduleId", sheduleId, token);
        }

        /// <summary>
        /// Schedules for a catalogue are fetched with a POST and a request object, while the
        /// single-schedule lookup below uses a GET with the id in the path.
        /// </summary>
        public async Task<List<CatalogueDurationDetail>> GetScheduleByCatalogueId(GetScheduleByCatalogueIdRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CatalogueDurationDetail>, GetScheduleByCatalogueIdRequest>("api/v1/PurchasingAPI/GetScheduleByCatalogueId", request, token);
        }

        /// <summary>
        /// The scheduleId becomes the last path segment, so GetScheduleDetailById/S1 is requested
        /// for an id of S1.
        /// </summary>
        public async Task<CatalogueDurationDetail> GetScheduleDetailById(string scheduleId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetScheduleDetailById/{scheduleId}";
            return await this.Get<CatalogueDurationDetail>(token, uri);
        }

        /// <summary>
        /// The CatalogueHeaderDetail itself is the body; only a bool comes back, not the saved
        /// header.
        /// </summary>
        public async Task<bool> SaveCatalogueHeaderDetail(CatalogueHeaderDetail request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, CatalogueHeaderDetail>("api/v1/PurchasingAPI/SaveCatalogueHeaderDetail", request, token);
        }

        /// <summary>
        /// Returns a ServiceResponseWithMessage instead of a bool, so a message can come back with
        /// the result; the schedule to test is sent as a full CatalogueDurationDetail.
        /// </summary>
        public async Task<ServiceResponseWithMessage> CheckCatalogueSheduleAvailable(CatalogueDurationDetail request, CancellationToken token)
        {
            return await this.PostAsJSon<ServiceResponseWithMessage, CatalogueDurationDetail>("api/v1/PurchasingAPI/CheckCatalogueSheduleAvailable", request, token);
        }

        /// <summary>
        /// The CheckCatalogueNameExistsRequest is posted and the endpoint's bool is returned
        /// unchanged.
        /// </summary>
        public async Task<bool> CheckCatalogueNameExists(CheckCatalogueNameExistsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, CheckCatalogueNameExistsRequest>("api/v1/PurchasingAPI/CheckCatalogueNameExists", request, token);
        }

        /// <summary>
        /// Paged catalogue item search, filter in CatalogItemSearchRequest.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueItemDetailResponse>>> GetCatalogueItemDetailsPaged(CorePagedRequest<CatalogItemSearchRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<CatalogueItemDetailResponse>>, CorePagedRequest<CatalogItemSearchRequest>>("api/v1/PurchasingAPI/GetCatalogueItemDetailsPaged", request, token);
        }

        /// <summary>
        /// Paged technical document list; the filter is a TechnicalDocumentRequest inside
        /// CorePagedRequest.
        /// </summary>
        public async Task<PagedResponse<List<TechnicalDocument>>> GetTechDocumentListByCoy(CorePagedRequest<TechnicalDocumentRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<TechnicalDocument>>, CorePagedRequest<TechnicalDocumentRequest>>("api/v1/PurchasingAPI/GetTechDocumentListByCoy", request, token);
        }
        /// <summary>
        /// Posts an EntityStockDetailsRequest and returns the list of EntityStockDetails the
        /// endpoint sends.
        /// </summary>
        public async Task<List<EntityStockDetails>> GetEntityInventoryAvailableQuantityAndCost(EntityStockDetailsRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<EntityStockDetails>, EntityStockDetailsRequest>("api/v1/PurchasingAPI/GetEntityInventoryAvailableQuantityAndCost", request, token);
        }

        /// <summary>
        /// A single OrderDetailsForQuoteAuthorization comes back for the posted request.
        /// </summary>
        public async Task<OrderDetailsForQuoteAuthorization> GetOrderDetailsForQuoteAuth(GetOrderDetailsForQuoteAuthRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<OrderDetailsForQuoteAuthorization, GetOrderDetailsForQuoteAuthRequest>("api/v1/PurchasingAPI/GetOrderDetailsForQuoteAuth", request, token);
        }

        /// <summary>
        /// The GetOrderAuthLimitDetailRequest is posted and one OrderAuthorisationLimitDetail is
        /// returned.
        /// </summary>
        public async Task<OrderAuthorisationLimitDetail> GetOrderAuthLimitDetail(GetOrderAuthLimitDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<OrderAuthorisationLimitDetail, GetOrderAuthLimitDetailRequest>("api/v1/PurchasingAPI/GetOrderAuthLimitDetail", request, token);
        }

        /// <summary>
        /// Audit log entries come back as a plain list, with no paging envelope.
        /// </summary>
        public async Task<List<OrderlineAuditLogResponse>> GetOrderlineAuditLogs(OrderlineAuditLogRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<OrderlineAuditLogResponse>, OrderlineAuditLogRequest>("api/v1/PurchasingAPI/GetOrderlineAuditLogs", request, token);
        }
        /// <summary>
        /// Serial number details for the order line in the request come back as a plain list.
        /// </summary>
        public async Task<List<OrderLineSerialNumberDetailResponse>> GetOrderLineSerialNumberDetail(OrderLineSerialNumberDetailRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<OrderLineSerialNumberDetailResponse>, OrderLineSerialNumberDetailRequest>("api/v1/PurchasingAPI/GetOrderLineSerialNumberDetail", request, token);
        }

        /// <summary>
        /// The full role list and category travel in one request body; the result is only the
        /// endpoint's bool.
        /// </summary>
        public async Task<bool> MapTOMRoleListToCategory(MapTOMRoleListToCategoryRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, MapTOMRoleListToCategoryRequest>("api/v1/PurchasingAPI/MapTOMRoleListToCategory", request, token);
        }

        /// <summary>
        /// Available and mapped roles share the PTOMRoleDetail type and differ only in route, so
        /// the same categoryId can be passed to both.
        /// </summary>
        public async Task<List<PTOMRoleDetail>> GetAvailableTOMRoleForCategory(string categoryId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetAvailableTOMRoleForCategory/{categoryId}";
            return await this.Get<List<PTOMRoleDetail>>(token, uri);
        }

        /// <summary>
        /// Same shape as the call above, pointing at the mapped-role route.
        /// </summary>
        public async Task<List<PTOMRoleDetail>> GetMappedTOMRoleForCategory(string categoryId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetMappedTOMRoleForCategory/{categoryId}";
            return await this.Get<List<PTOMRoleDetail>>(token, uri);
        }

        /// <summary>
        /// incoTermId is interpolated as the last path segment of the GET.
        /// </summary>
        public async Task<IncoTermsDetailSearchResponse> GetIncoTermDetailById(string incoTermId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetIncoTermDetailById/{incoTermId}";
            return await this.Get<IncoTermsDetailSearchResponse>(token, uri);
        }

        /// <summary>
        /// Compliance list is fetched by POST with a request object, while the single item below
        /// uses a GET with its id.
        /// </summary>
        public async Task<List<CompanyComplianceDetail>> GetCompanyComplianceList(GetCompanyComplianceListRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<List<CompanyComplianceDetail>, GetCompanyComplianceListRequest>("api/v1/PurchasingAPI/GetCompanyComplianceList", request, token);
        }

        /// <summary>
        /// companyId goes into the path and a list of certificate documents comes back.
        /// </summary>
        public async Task<List<CompanyCertificateDocumentDetail>> GetCompanyCertificateList(string companyId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCompanyCertificateList/{companyId}";
            return await this.Get<List<CompanyCertificateDocumentDetail>>(token, uri);
        }
        /// <summary>
        /// GET by complianceDetailId, returning one CompanyComplianceDetail.
        /// </summary>
        public async Task<CompanyComplianceDetail> GetCompanyComplianceById(string complianceDetailId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCompanyComplianceById/{complianceDetailId}";
            return await this.Get<CompanyComplianceDetail>(token, uri);
        }

        /// <summary>
        /// epiId is sent as the POST body, and the reply is an UpdateResponse wrapping a bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteEntitySparePart(string epiId, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<bool>, string>("api/v1/PurchasingAPI/DeleteEntitySparePart", epiId, token);
        }

        /// <summary>
        /// The result is the string the helper yields, passed through unchanged rather than reduced
        /// to a bool.
        /// </summary>
        public async Task<string> CheckWarningForCloseEntityOrder(CheckWarningForCloseEntityOrderRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<string, CheckWarningForCloseEntityOrderRequest>("api/v1/PurchasingAPI/CheckWarningForCloseEntityOrder", request, token);
        }

        /// <summary>
        /// The ValidateOrderForClosureRequest is posted and the endpoint's bool is returned.
        /// </summary>
        public async Task<bool> ValidateOrderForClosure(ValidateOrderForClosureRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, ValidateOrderForClosureRequest>("api/v1/PurchasingAPI/ValidateOrderForClosure", request, token);
        }
        /// <summary>
        /// The reply is an UpdateResponse wrapping a string.
        /// </summary>
        public async Task<UpdateResponse<string>> SaveInventoryReasonCode(InventoryHistoryReasonMain request, CancellationToken token)
        {
            return await this.PostAsJSon<UpdateResponse<string>, InventoryHistoryReasonMain>("api/v1/PurchasingAPI/SaveInventoryReasonCode", request, token);
        }

        /// <summary>
        /// epiId is placed in the path here, whereas DeleteEntitySparePart sends it as the body.
        /// </summary>
        public async Task<List<EntOrderlineAttachmentDetail>> EntGetOrderLineAttachmentList(string epiId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/EntGetOrderLineAttachmentList/{epiId}";
            return await this.Get<List<EntOrderlineAttachmentDetail>>(token, uri);
        }

        /// <summary>
        /// Paged orders: the EntityOrderSearchRequest filter sits inside CorePagedRequest and one
        /// page of EntBudgetOrderDetail comes back.
        /// </summary>
        public async Task<PagedResponse<List<EntBudgetOrderDetail>>> EntGetOrdersByPeriod(CorePagedRequest<EntityOrderSearchRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntBudgetOrderDetail>>, CorePagedRequest<EntityOrderSearchRequest>>("api/v1/PurchasingAPI/EntGetOrdersByPeriod", request, token);
        }

        /// <summary>
        /// Paged order search using the EntPurchSearchOrderReq and EntPurchSearchOrderRes types.
        /// </summary>
        public async Task<PagedResponse<List<EntPurchSearchOrderRes>>> EntPurchGetSearchOrderPaged(CorePagedRequest<EntPurchSearchOrderReq> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntPurchSearchOrderRes>>, CorePagedRequest<EntPurchSearchOrderReq>>("api/v1/PurchasingAPI/EntPurchGetSearchOrderPaged", request, token);
        }

        /// <summary>
        /// The EntityPODocumentLogRequest is posted and only the endpoint's bool is returned.
        /// </summary>
        public async Task<bool> SaveDocumentAuditLogForEntityComparator(EntityPODocumentLogRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, EntityPODocumentLogRequest>("api/v1/PurchasingAPI/SaveDocumentAuditLogForEntityComparator", request, token);
        }
        /// <summary>
        /// Paged catalogue header list; the filter is an EntCatalogueSearchRequest.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueHeaderDetail>>> GetEntityCatalogueList(CorePagedRequest<EntCatalogueSearchRequest> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntCatalogueHeaderDetail>>, CorePagedRequest<EntCatalogueSearchRequest>>("api/v1/PurchasingAPI/GetEntityCatalogueList", request, token);
        }

        /// <summary>
        /// CorePagedRequest&lt;string&gt; carries a plain string as its filter instead of a request
        /// class; the mapped and available catalogue calls below use the same shape.
        /// </summary>
        public async Task<PagedResponse<List<EntityCatalogueItemDetails>>> GetEntityCatalogueItemDetails(CorePagedRequest<string> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntityCatalogueItemDetails>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetEntityCatalogueItemDetails", request, token);
        }

        /// <summary>
        /// The result has the same type as the body, so the caller can use the returned object in
        /// place of the one it sent.
        /// </summary>
        public async Task<SaveEntityCatalogueRequest> AddEditEntityCatalogueDetails(SaveEntityCatalogueRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<SaveEntityCatalogueRequest, SaveEntityCatalogueRequest>("api/v1/PurchasingAPI/AddEditEntityCatalogueDetails", request, token);
        }

        /// <summary>
        /// The EntAttachCatalogueSupplier is posted and a bool is returned.
        /// </summary>
        public async Task<bool> CheckSupplierExistsForEntCatalog(EntAttachCatalogueSupplier request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, EntAttachCatalogueSupplier>("api/v1/PurchasingAPI/CheckSupplierExistsForEntCatalog", request, token);
        }

        /// <summary>
        /// The MapEntityCatalogueRequest is posted and a bool is returned.
        /// </summary>
        public async Task<bool> MapEntityCatalogue(MapEntityCatalogueRequest request, CancellationToken token)
        {
            return await this.PostAsJSon<bool, MapEntityCatalogueRequest>("api/v1/PurchasingAPI/MapEntityCatalogue", request, token);
        }

        /// <summary>
        /// Mapped and available catalogue calls use identical request and result types and differ
        /// only in route.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueMapSearchResponse>>> GetMappedEntityCatalogue(CorePagedRequest<string> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntCatalogueMapSearchResponse>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetMappedEntityCatalogue", request, token);
        }

        /// <summary>
        /// Same envelope as GetMappedEntityCatalogue, aimed at the available-catalogue route.
        /// </summary>
        public async Task<PagedResponse<List<EntCatalogueMapSearchResponse>>> GetAvailableEntityCatalogue(CorePagedRequest<string> request, CancellationToken token)
        {
            return await this.PostAsJSon<PagedResponse<List<EntCatalogueMapSearchResponse>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetAvailableEntityCatalogue", request, token);
        }
    }
}
