/*
 * Forwards purchasing operations to a remote service. Each method hands a relative route under
 * api/v1/PurchasingAPI to a helper inherited from WebApiService, and returns what that helper
 * yields, typed by the method's own return type. The last segment of every route repeats the
 * method name, but routes are string literals, so renaming a method does not change its endpoint.
 * GetCompanyCertificateForEdit and GetMemosForUser go through Get; every other method goes through
 * PostAsJSon and passes its parameter as the body. The methods keep no state of their own, need no
 * call order, and pass their cancellation token straight through.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// In PostAsJSon the first type argument is the result type and must match the method's
        /// return type; the second is the body type and matches the parameter. Paged reads wrap
        /// their filter in CorePagedRequest and get back a PagedResponse holding a list.
        /// </summary>
        public async Task<PagedResponse<List<EntityOrderLineReceiptDetail>>> GetEntityOrderLinesReceiptsPaged(CorePagedRequest<EntityOrderLineReceiptRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderLineReceiptDetail>>, CorePagedRequest<EntityOrderLineReceiptRequest>>("api/v1/PurchasingAPI/GetEntityOrderLinesReceiptsPaged", request, token);
        }

        /// <summary>
        /// The saved document comes back wrapped in UpdateResponse rather than as a bare
        /// EntityTechnicalDocument.
        /// </summary>
        public async Task<UpdateResponse<EntityTechnicalDocument>> SaveEntityTechnicalDocument(SaveEntityTechnicalDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityTechnicalDocument>, SaveEntityTechnicalDocumentRequest>("api/v1/PurchasingAPI/SaveEntityTechnicalDocument", request, token);
        }

        /// <summary>
        /// Same paged shape as the receipts query: the filter goes inside CorePagedRequest and the
        /// matching orders come back as a list inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<EntityOrderSearchResponse>>> SearchEntityPurchaseOrderPaged(CorePagedRequest<EntityOrderSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderSearchResponse>>, CorePagedRequest<EntityOrderSearchRequest>>("api/v1/PurchasingAPI/SearchEntityPurchaseOrderPaged", request, token);
        }

        /// <summary>
        /// The body is a single request object, yet the result is a list of compliance details
        /// inside UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<List<CompanyComplianceDetail>>> SaveCompanyCompliance(SaveCompanyComplianceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<CompanyComplianceDetail>>, SaveCompanyComplianceRequest>("api/v1/PurchasingAPI/SaveCompanyCompliance", request, token);
        }

        /// <summary>
        /// The result wraps the certificate detail type, the same type that
        /// GetCompanyCertificateForEdit returns unwrapped.
        /// </summary>
        public async Task<UpdateResponse<CompanyCertificateDocumentDetail>> SaveCompanyCertificate(SaveCompanyCertificateRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CompanyCertificateDocumentDetail>, SaveCompanyCertificateRequest>("api/v1/PurchasingAPI/SaveCompanyCertificate", request, token);
        }

        /// <summary>
        /// The payload of the UpdateResponse is a string here, not the bool that most of the update
        /// calls in this class return.
        /// </summary>
        public async Task<UpdateResponse<string>> TransferOrderToNewManagement(TransferOrderToNewManagementRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, TransferOrderToNewManagementRequest>("api/v1/PurchasingAPI/TransferOrderToNewManagement", request, token);
        }

        public async Task<UpdateResponse<bool>> ChangePurchaseOrderSupplier(ChangePurchaseOrderSupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangePurchaseOrderSupplierRequest>("api/v1/PurchasingAPI/ChangePurchaseOrderSupplier", request, token);
        }

        /// <summary>
        /// Uses FreightCargoDetail as its body, as RemoveFreightCargo does further down; only the
        /// route tells the two calls apart, so swapping the literals would invert their effect.
        /// </summary>
        public async Task<UpdateResponse<bool>> AddFreightCargos(FreightCargoDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, FreightCargoDetail>("api/v1/PurchasingAPI/AddFreightCargos", request, token);
        }


        /// <summary>
        /// Returns VesparticularDetails directly, with no UpdateResponse or PagedResponse around
        /// it.
        /// </summary>
        public async Task<VesparticularDetails> GetPurchaseOrderComponent(PartSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesparticularDetails, PartSearchRequest>("api/v1/PurchasingAPI/GetPurchaseOrderComponent", request, token);
        }

        public async Task<UpdateResponse<bool>> IssueRequestForQuote(IssueRfqRequest request,
        CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, IssueRfqRequest>("api/v1/PurchasingAPI/IssueRequestForQuote", request, token);
        }

        /// <summary>
        /// The body is a VesselProductAccountDetails object sent as it is, not a dedicated request
        /// type.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveLinkedSupplier(VesselProductAccountDetails request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, VesselProductAccountDetails>("api/v1/PurchasingAPI/SaveLinkedSupplier", request, token);
        }

        public async Task<UpdateResponse<bool>> UpdateInvoiceDetail(UpdateInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, UpdateInvoiceRequest>("api/v1/PurchasingAPI/UpdateInvoiceDetail", request, token);
        }

        /// <summary>
        /// Pairs with CheckEntityOrderCanRollback below; the two calls are independent, so nothing
        /// here makes the check run before the rollback.
        /// </summary>
        public async Task<UpdateResponse<bool>> RollbackOrder(RollbackOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, RollbackOrderRequest>("api/v1/PurchasingAPI/RollbackOrder", request, token);
        }
        /// <summary>
        /// Returns a bare bool, not UpdateResponse&lt;bool&gt;, so the caller receives only the
        /// answer with no wrapper.
        /// </summary>
        public async Task<bool> CheckEntityOrderCanRollback(CheckEntityOrderCanRollbackRequest request, CancellationToken token)
        {
            return  await PostAsJSon<bool, CheckEntityOrderCanRollbackRequest>("api/v1/PurchasingAPI/CheckEntityOrderCanRollback", request, token);
        }

        /// <summary>
        /// Shares EntityOrderLineDetail pages with GetEntityOrderLinesPaged and
        /// GetEntityOrderLineListPaged; each of the three has its own filter type and route.
        /// </summary>
        public async Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityGRNIOrderLinesPaged(CorePagedRequest<GetEntityGRNIOrderLinesPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderLineDetail>>, CorePagedRequest<GetEntityGRNIOrderLinesPagedRequest>>("api/v1/PurchasingAPI/GetEntityGRNIOrderLinesPaged", request, token);
        }

        /// <summary>
        /// The id is interpolated as a path segment, so an id of abc gives
        /// api/v1/PurchasingAPI/GetCompanyCertificateForEdit/abc. A null id interpolates as an
        /// empty string, which leaves the route ending in a slash.
        /// </summary>
        public async Task<CompanyCertificateDocumentDetail> GetCompanyCertificateForEdit(string companyCertificateId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCompanyCertificateForEdit/{companyCertificateId}";

            // Get takes the token first and the route second, unlike PostAsJSon, which takes the
            // route first and the token last.
            return await Get<CompanyCertificateDocumentDetail>(token, uri);
        }

        /// <summary>
        /// Differs from GetEntityOrderLineListPaged only in its filter type and route; both return
        /// pages of EntityOrderLineDetail.
        /// </summary>
        public async Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityOrderLinesPaged(CorePagedRequest<GetEntityOrderLinesPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderLineDetail>>, CorePagedRequest<GetEntityOrderLinesPagedRequest>>("api/v1/PurchasingAPI/GetEntityOrderLinesPaged", request, token);
        }

        public async Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityOrderLineListPaged(CorePagedRequest<GetEntityOrderLineListPagedRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityOrderLineDetail>>, CorePagedRequest<GetEntityOrderLineListPagedRequest>>("api/v1/PurchasingAPI/GetEntityOrderLineListPaged", request, token);
        }

        /// <summary>
        /// Returns supplier quote lines, the same result type as GetSupplierOrderLineDetail below,
        /// from a different filter and route.
        /// </summary>
        public async Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetEntitySupplierOrderLineList(CorePagedRequest<GetEntitySupplierOrderLineListRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>, CorePagedRequest<GetEntitySupplierOrderLineListRequest>>("api/v1/PurchasingAPI/GetEntitySupplierOrderLineList", request, token);
        }

        /// <summary>
        /// The paged wrapper carries a plain string as its filter instead of a request object.
        /// </summary>
        public async Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetSupplierOrderLineDetail(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetSupplierOrderLineDetail", request, token);
        }


        /// <summary>
        /// Returns an unpaged list even though it posts a full request object.
        /// </summary>
        public async Task<List<EntityTechnicalDocument>> GetEntityTechnicalDocument(GetEntityTechnicalDocumentRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityTechnicalDocument>, GetEntityTechnicalDocumentRequest>("api/v1/PurchasingAPI/GetEntityTechnicalDocument", request, token);
        }

        /// <summary>
        /// Same request and result types as SearchEntityComponentPaged. Only the route separates
        /// the two, so the compiler cannot catch an exchanged literal.
        /// </summary>
        public async Task<PagedResponse<List<EntityComponentSearchResponse>>> SearchEntityComponentHierarchy(CorePagedRequest<EntityComponentSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityComponentSearchResponse>>, CorePagedRequest<EntityComponentSearchRequest>>("api/v1/PurchasingAPI/SearchEntityComponentHierarchy", request, token);
        }

        public async Task<PagedResponse<List<EntityComponentSearchResponse>>> SearchEntityComponentPaged(CorePagedRequest<EntityComponentSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<EntityComponentSearchResponse>>, CorePagedRequest<EntityComponentSearchRequest>>("api/v1/PurchasingAPI/SearchEntityComponentPaged", request, token);
        }

        /// <summary>
        /// The body is a raw list of strings and the result is a bare bool.
        /// </summary>
        public async Task<bool> DetachEntitySupplierOrder(List<string> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<string>>("api/v1/PurchasingAPI/DetachEntitySupplierOrder", request, token);
        }

        /// <summary>
        /// Has a separate request type and route from ChangeOrderCurrency further down, so a caller
        /// must choose between the two explicitly.
        /// </summary>
        public async Task<bool> ChangeEntitySupplierOrderCurrency(ChangeEntitySupplierOrderCurrencyRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeEntitySupplierOrderCurrencyRequest>("api/v1/PurchasingAPI/ChangeEntitySupplierOrderCurrency", request, token);
        }

        /// <summary>
        /// The UpdateResponse payload is a list of strings.
        /// </summary>
        public async Task<UpdateResponse<List<string>>> EntityAttachSupplierOrder(EntityAttachSupplierOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<string>>, EntityAttachSupplierOrderRequest>("api/v1/PurchasingAPI/EntityAttachSupplierOrder", request, token);
        }

        /// <summary>
        /// Returns an EntityOrderPreview wrapped in UpdateResponse, the same result type that
        /// EntitySupplierStatusChangedToTA returns.
        /// </summary>
        public async Task<UpdateResponse<EntityOrderPreview>> SaveEntitySupplierQuoteDetail(SaveEntitySupplierQuoteDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderPreview>, SaveEntitySupplierQuoteDetailRequest>("api/v1/PurchasingAPI/SaveEntitySupplierQuoteDetail", request, token);
        }

        /// <summary>
        /// Posts the bare supplierOrderId string as the whole body, not wrapped in a request
        /// object.
        /// </summary>
        public async Task<UpdateResponse<EntityOrderPreview>> EntitySupplierStatusChangedToTA(string supplierOrderId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderPreview>, string>("api/v1/PurchasingAPI/EntitySupplierStatusChangedToTA", supplierOrderId, token);
        }

        public async Task<bool> UpdateEntitySupOrderPreferredStatus(ChangeEntSupOrderPreferredStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeEntSupOrderPreferredStatusRequest>("api/v1/PurchasingAPI/UpdateEntitySupOrderPreferredStatus", request, token);
        }

        /// <summary>
        /// The result wraps the supplier order detail, not a bool.
        /// </summary>
        public async Task<UpdateResponse<EntitySupplierOrderDetail>> DeclineEntitySupplierQuote(DeclineEntitySupplierQuoteRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntitySupplierOrderDetail>, DeclineEntitySupplierQuoteRequest>("api/v1/PurchasingAPI/DeclineEntitySupplierQuote", request, token);
        }

        /// <summary>
        /// The UpdateResponse wraps AddEntityOrderLinesRequest, a request-named type, rather than
        /// an order-line detail type.
        /// </summary>
        public async Task<UpdateResponse<AddEntityOrderLinesRequest>> SaveEntityOrderLines(SaveEntityOrderLinesRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<AddEntityOrderLinesRequest>, SaveEntityOrderLinesRequest>("api/v1/PurchasingAPI/SaveEntityOrderLines", request, token);
        }

        /// <summary>
        /// Returns the mapping wrapped in UpdateResponse as MapEntSpareComponent.
        /// </summary>
        public async Task<UpdateResponse<MapEntSpareComponent>> MapEntPurchaseSpareComponent(MapEntPurchaseSpareComponentRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<MapEntSpareComponent>, MapEntPurchaseSpareComponentRequest>("api/v1/PurchasingAPI/MapEntPurchaseSpareComponent", request, token);
        }

        /// <summary>
        /// The saved spare part comes back as an EntityInventory inside UpdateResponse;
        /// CheckEntityInventoryPartExist further down posts that same type.
        /// </summary>
        public async Task<UpdateResponse<EntityInventory>> SaveEntitySparePartDetail(SaveEntitySparePartDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityInventory>, SaveEntitySparePartDetailRequest>("api/v1/PurchasingAPI/SaveEntitySparePartDetail", request, token);
        }

        /// <summary>
        /// Takes no request and issues a Get on a fixed route, so nothing the caller passes, apart
        /// from the token, varies the call.
        /// </summary>
        public async Task<List<OrderNoteDetails>> GetMemosForUser(CancellationToken token)
        {
            return await Get<List<OrderNoteDetails>>(token, "api/v1/PurchasingAPI/GetMemosForUser");
        }

        /// <summary>
        /// The per-vessel variant posts a VesselMemoRequest and returns the same OrderNoteDetails
        /// list as GetMemosForUser.
        /// </summary>
        public async Task<List<OrderNoteDetails>> GetUserMemosByVessel(VesselMemoRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderNoteDetails>, VesselMemoRequest>("api/v1/PurchasingAPI/GetUserMemosByVessel", request, token);
        }

        /// <summary>
        /// The filter is wrapped in CorePagedRequest and each hit comes back as a
        /// PartCostHistoryDetail inside the page.
        /// </summary>
        public async Task<PagedResponse<List<PartCostHistoryDetail>>> GlobalPartSearchPaged(CorePagedRequest<GlobalPartSearchRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PartCostHistoryDetail>>, CorePagedRequest<GlobalPartSearchRequest>>("api/v1/PurchasingAPI/GlobalPartSearchPaged", request, token);
        }

        /// <summary>
        /// Returns a bare bool, as ChangeEntitySupplierOrderCurrency does.
        /// </summary>
        public async Task<bool> ChangeOrderCurrency(ChangeOrderCurrencyRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeOrderCurrencyRequest>("api/v1/PurchasingAPI/ChangeOrderCurrency", request, token);
        }

        /// <summary>
        /// Returns a bare bool with no UpdateResponse wrapper.
        /// </summary>
        public async Task<bool> SaveEntCatalogueCategories(SaveEntCatalogueCategoriesRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveEntCatalogueCategoriesRequest>("api/v1/PurchasingAPI/SaveEntCatalogueCategories", request, token);
        }

        /// <summary>
        /// The service's result comes back as a bare string.
        /// </summary>
        public async Task<string> AttachEntSupplierToCatalogue(EntAttachCatalogueSupplier request, CancellationToken token)
        {
            return await PostAsJSon<string, EntAttachCatalogueSupplier>("api/v1/PurchasingAPI/AttachEntSupplierToCatalogue", request, token);
        }

        /// <summary>
        /// Returns the order header wrapped in UpdateResponse, the same result type as
        /// SaveEntityOrderHeaderDetail.
        /// </summary>
        public async Task<UpdateResponse<EntityOrderHeaderDetail>> SaveEntityOrderNotes(SaveEntityOrderNotesRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderHeaderDetail>, SaveEntityOrderNotesRequest>("api/v1/PurchasingAPI/SaveEntityOrderNotes", request, token);
        }

        /// <summary>
        /// A bare bool result, like CheckEntityOrderCanRollback.
        /// </summary>
        public async Task<bool> CheckEntityOrderCanCancelOrNot(CheckEntityOrderCanCancelOrNotRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckEntityOrderCanCancelOrNotRequest>("api/v1/PurchasingAPI/CheckEntityOrderCanCancelOrNot", request, token);
        }
        
        /// <summary>
        /// Posts a whole EntityInventory object as the body and returns a bare bool.
        /// </summary>
        public async Task<bool> CheckEntityInventoryPartExist(EntityInventory request, CancellationToken token)
        {
            return await PostAsJSon<bool, EntityInventory>("api/v1/PurchasingAPI/CheckEntityInventoryPartExist", request, token);
        }
        
        public async Task<UpdateResponse<EntityOrderHeaderDetail>> SaveEntityOrderHeaderDetail(SaveEntityOrderHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderHeaderDetail>, SaveEntityOrderHeaderDetailRequest>("api/v1/PurchasingAPI/SaveEntityOrderHeaderDetail", request, token);
        }
        
        /// <summary>
        /// The request and the result are both EntityOrderHeaderDetail, so the header comes back
        /// unwrapped in the same shape it was sent.
        /// </summary>
        public async Task<EntityOrderHeaderDetail> SaveEntityPurchaseOrderStageAndStatus(EntityOrderHeaderDetail request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderHeaderDetail, EntityOrderHeaderDetail>("api/v1/PurchasingAPI/SaveEntityPurchaseOrderStageAndStatus",request, token);
        }

        /// <summary>
        /// The counterpart of AddFreightCargos: the same body type and result type, with a
        /// different route.
        /// </summary>
        public async Task<UpdateResponse<bool>> RemoveFreightCargo(FreightCargoDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, FreightCargoDetail>("api/v1/PurchasingAPI/RemoveFreightCargo", request, token);
        }

        /// <summary>
        /// Posts a SparePartType and receives a list of the same type.
        /// </summary>
        public async Task<List<SparePartType>> GetSparePartTypeByOrdTypes(SparePartType request, CancellationToken token)
        {
            return await PostAsJSon<List<SparePartType>, SparePartType>("api/v1/PurchasingAPI/GetSparePartTypeByOrdTypes",request,token);
        }

        /// <summary>
        /// Wraps EntityPurchaseOrderIdentifier in UpdateResponse, whereas IssueEntityOrder returns
        /// that same type unwrapped.
        /// </summary>
        public async Task<UpdateResponse<EntityPurchaseOrderIdentifier>> EntityCopyOrder(EntityCopyOrderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityPurchaseOrderIdentifier>, EntityCopyOrderDetailRequest>("api/v1/PurchasingAPI/EntityCopyOrder", request, token);
        }

        /// <summary>
        /// The identifier is returned directly, with no UpdateResponse around it.
        /// </summary>
        public async Task<EntityPurchaseOrderIdentifier> IssueEntityOrder(IssueEntityOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityPurchaseOrderIdentifier, IssueEntityOrderRequest>("api/v1/PurchasingAPI/IssueEntityOrder", request, token);
        }

        /// <summary>
        /// The result is UpdateResponse&lt;bool&gt;, not the returned header that
        /// SaveEntityPurchaseOrderStageAndStatus gives.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangeEntityPurchaseOrderStatus(ChangeEntityPurchaseOrderStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangeEntityPurchaseOrderStatusRequest>("api/v1/PurchasingAPI/ChangeEntityPurchaseOrderStatus",request,token);
        }
    }
}
