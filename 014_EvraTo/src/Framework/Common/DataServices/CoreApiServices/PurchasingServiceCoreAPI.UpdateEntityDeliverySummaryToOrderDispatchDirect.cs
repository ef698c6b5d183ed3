/*
 * Forwards purchasing operations to a remote web API through helpers inherited from WebApiService.
 * Each public method maps one call onto a relative route under api/v1/PurchasingAPI, and the last
 * segment of that route matches the method's name. Each method returns whatever the helper yields
 * for the generic result type it names. Most methods send their request object through PostAsJSon.
 * GetCatalogItemDetail and GetFreightOrderEntityDetails instead build the route from a string id
 * and call Get. The methods read and write no fields and do not call one another, so they can be
 * used in any order, and each one passes its cancellation token straight to the helper.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SalesOrder;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// Returns the helper's bool unchanged. There is no try or catch, so any exception thrown
        /// by PostAsJSon reaches the caller instead of becoming false.
        /// </summary>
        public async Task<bool> UpdateEntityDeliverySummary(EntityUpdateDeliveryDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EntityUpdateDeliveryDetailsRequest>("api/v1/PurchasingAPI/UpdateEntityDeliverySummary", request, token);
        }


        /// <summary>
        /// Hands back the helper's EntityGoodsReceiptResponse as it is. Nothing here inspects it,
        /// so callers must check its contents themselves.
        /// </summary>
        public async Task<EntityGoodsReceiptResponse> SaveEntityOrderGoodsReceivedDetail(EntityGoodsReceiptRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityGoodsReceiptResponse, EntityGoodsReceiptRequest>("api/v1/PurchasingAPI/SaveEntityOrderGoodsReceivedDetail", request, token);
        }
        /// <summary>
        /// The route segment is spelled exactly like the method name. Renaming either one means
        /// editing the other to keep them in step.
        /// </summary>
        public async Task<UpdateResponse<CreateEntityServiceRequisitionDetail>> CreateEntitySericeRequisition(CreateEntitySericeRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CreateEntityServiceRequisitionDetail>, CreateEntitySericeRequisitionRequest>("api/v1/PurchasingAPI/CreateEntitySericeRequisition", request, token);
        }
        /// <summary>
        /// The result is wrapped in UpdateResponse of EntityServiceRequest, a different type from
        /// the SaveEntityServiceRequest that is posted.
        /// </summary>
        public async Task<UpdateResponse<EntityServiceRequest>> SaveEntityService(SaveEntityServiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityServiceRequest>, SaveEntityServiceRequest>("api/v1/PurchasingAPI/SaveEntityService", request, token);
        }
        /// <summary>
        /// Posts a SaveEntSparePartDetailRequest and expects ENTInventorySparepartDetails inside an
        /// UpdateResponse in return.
        /// </summary>
        public async Task<UpdateResponse<ENTInventorySparepartDetails>> SaveEntSparePartDetail(SaveEntSparePartDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<ENTInventorySparepartDetails>, SaveEntSparePartDetailRequest>("api/v1/PurchasingAPI/SaveEntSparePartDetail", request, token);
        }
        /// <summary>
        /// The wrapped result type ends in Request although it is what comes back. The generic
        /// arguments give the result type first and the posted type second.
        /// </summary>
        public async Task<UpdateResponse<EntOrderLineCertificateReceivedRequest>> ReceiveCertificateForEntOrderLine(ReceiveCertificateForEntOrderLineRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntOrderLineCertificateReceivedRequest>, ReceiveCertificateForEntOrderLineRequest>("api/v1/PurchasingAPI/ReceiveCertificateForEntOrderLine", request, token);
        }
        /// <summary>
        /// Like the other save-style calls, this wraps its payload in UpdateResponse rather than
        /// returning the bare EntityOrderPreview.
        /// </summary>
        public async Task<UpdateResponse<EntityOrderPreview>> EntityRollbackOrder(EntityRollbackOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderPreview>, EntityRollbackOrderRequest>("api/v1/PurchasingAPI/EntityRollbackOrder", request, token);
        }
        /// <summary>
        /// The result is a list of catalogue item details inside one UpdateResponse, so a single
        /// call can carry several items back.
        /// </summary>
        public async Task<UpdateResponse<List<EntityCatalogueItemDetails>>> MivoVoCatalogueItemAndInventory(MivoVoCatalogueItemAndInventoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<List<EntityCatalogueItemDetails>>, MivoVoCatalogueItemAndInventoryRequest>("api/v1/PurchasingAPI/MivoVoCatalogueItemAndInventory", request, token);
        }
        /// <summary>
        /// Returns a bare PurchaseOrderIdentifier with no UpdateResponse wrapper. IssueOrder
        /// further down returns the same type the same way.
        /// </summary>
        public async Task<PurchaseOrderIdentifier> MergeRequisition(MergeRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<PurchaseOrderIdentifier, MergeRequisitionRequest>("api/v1/PurchasingAPI/MergeRequisition", request, token);
        }
        /// <summary>
        /// The payload is only a bool inside UpdateResponse, so any detail beyond success has to
        /// come from the wrapper itself.
        /// </summary>
        public async Task<UpdateResponse<bool>> ChangePurchaseOrderStatus(ChangePurchaseOrderStatusRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, ChangePurchaseOrderStatusRequest>("api/v1/PurchasingAPI/ChangePurchaseOrderStatus", request, token);
        }
        /// <summary>
        /// Posts the rollback-receipt request and returns the EntityRollbackReceiptOrder that the
        /// helper deserialises into UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<EntityRollbackReceiptOrder>> SaveEntityPORollbackReceipt(SaveEntityPORollbackReceiptRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityRollbackReceiptOrder>, SaveEntityPORollbackReceiptRequest>("api/v1/PurchasingAPI/SaveEntityPORollbackReceipt", request, token);
        }
        /// <summary>
        /// Returns EntityCloseOrderDetail wrapped in UpdateResponse. The route segment is
        /// CloseEntityOrder.
        /// </summary>
        public async Task<UpdateResponse<EntityCloseOrderDetail>> CloseEntityOrder(CloseEntityOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityCloseOrderDetail>, CloseEntityOrderRequest>("api/v1/PurchasingAPI/CloseEntityOrder", request, token);
        }

        public async Task<CatalogueItemDetails> GetCatalogItemDetail(string catalogItemId, CancellationToken token)
        {
            // Builds the query string by plain formatting. For example, id A17 gives
            // api/v1/PurchasingAPI/GetCatalogItemDetail?catalogItemId=A17, and a null id formats
            // as empty text, giving a query that ends in catalogItemId= with no value.
            var url = string.Format("api/v1/PurchasingAPI/GetCatalogItemDetail?catalogItemId={0}", catalogItemId);
            // Get takes the token first and the route second, the reverse of PostAsJSon's order.
            // Switching a method between the two helpers means reordering the arguments.
            return await Get<CatalogueItemDetails>(token, url);
        }
        /// <summary>
        /// OrderLineInfoDetails both parameterises the paged request and fills each row of the
        /// returned page.
        /// </summary>
        public async Task<PagedResponse<List<OrderLineInfoDetails>>> GetOrderLinesPaged(CorePagedRequest<OrderLineInfoDetails> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OrderLineInfoDetails>>, CorePagedRequest<OrderLineInfoDetails>>("api/v1/PurchasingAPI/GetOrderLinesPaged", request, token);
        }

        /// <summary>
        /// Asks for a single bool, and the request type is shared with other supplier lookups by
        /// its name. As elsewhere, failures surface only as exceptions from the helper.
        /// </summary>
        public async Task<bool> IsAutoAttachCatalogSupplier(GetAuthorisedEntitySupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, GetAuthorisedEntitySupplierRequest>("api/v1/PurchasingAPI/IsAutoAttachCatalogSupplier", request, token);
        }


        public async Task<PagedResponse<List<EntSparePartResponse>>> GetEntSparePartsPaged(EntSparePartRequest request, CancellationToken token)
        {

           // The posted EntSparePartRequest is not wrapped in CorePagedRequest, unlike the other
           // paged calls in this file, yet the result still comes back as a PagedResponse.
           return await PostAsJSon<PagedResponse<List<EntSparePartResponse>>, EntSparePartRequest>("api/v1/PurchasingAPI/GetEntSparePartsPaged", request, token);
        }
        public async Task<List<SparePartDetails>> GetSparePartDetails(GetEntityInventoryLocationsRequest request, CancellationToken token)
        {
           // A request type for inventory locations is reused here. The result is a plain list
           // with no paging or update wrapper.
           return await PostAsJSon<List<SparePartDetails>, GetEntityInventoryLocationsRequest>("api/v1/PurchasingAPI/GetSparePartDetails", request, token);
        }


        public async Task<List<EntCategoryDetails>> GetEntCategoryDetails( EntCategoryRequest request, CancellationToken token)
        {
            // Returns a plain list of category details. The route string is the only thing that
            // separates this call from the other list fetches.
            return await PostAsJSon<List<EntCategoryDetails>, EntCategoryRequest>("api/v1/PurchasingAPI/GetEntCategoryDetails", request, token);   
        }

        public async Task<List<OrdLineInventoryExtraInfoResponse>> GetCatalogProductIds(GetCatalogProductIdRequest request, CancellationToken token)
        {
            // Sends a GetCatalogProductIdRequest but receives OrdLineInventoryExtraInfoResponse
            // rows, not bare ids.
            return await PostAsJSon<List<OrdLineInventoryExtraInfoResponse>, GetCatalogProductIdRequest>("api/v1/PurchasingAPI/GetCatalogProductIds", request, token);
        }

        public async Task<List<VesselProductAccountDetails>> GetLinkedSupplierList(VesselProductAccountDetails request, CancellationToken token)
        {
            // The same type serves as both the posted body and the element type of the returned
            // list.
            return await PostAsJSon<List<VesselProductAccountDetails>, VesselProductAccountDetails>("api/v1/PurchasingAPI/GetLinkedSupplierList", request, token);
        }

        public async Task<CompanyInfoDetail> GetSupplierDetailById(CompanyInfoDetail request, CancellationToken token)
        {
            // Posts a CompanyInfoDetail and receives a CompanyInfoDetail. The two are declared as
            // the same generic type argument.
            return await PostAsJSon<CompanyInfoDetail, CompanyInfoDetail>("api/v1/PurchasingAPI/GetSupplierDetailById", request, token);
        }

        public async Task<SupplierOrderInfoDetail> GetAuthorisedSupplierByOrder(SupplierOrderInfoDetail request, CancellationToken token)
        {
            // Again one type is used for both directions. The caller fills the posted object with
            // the order keys the endpoint expects.
            return await PostAsJSon<SupplierOrderInfoDetail, SupplierOrderInfoDetail>("api/v1/PurchasingAPI/GetAuthorisedSupplierByOrder", request, token);
        }
        public async Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>> GetLeavingMGMTNonPODetailsPaged(CorePagedRequest<GetLeavingMGMTNonPODetailsPagedRequest> request, CancellationToken token)
        {
            // The paged request carries GetLeavingMGMTNonPODetailsPagedRequest as its filter, and
            // the rows come back as PurchaseLedgerInvoiceDetail.
            return await PostAsJSon<PagedResponse<List<PurchaseLedgerInvoiceDetail>>, CorePagedRequest<GetLeavingMGMTNonPODetailsPagedRequest>>("api/v1/PurchasingAPI/GetLeavingMGMTNonPODetailsPaged", request, token);
        }

        public async Task<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>> GetLeavingMGMTPOOpenAccrualDetailsPaged(CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest> request, CancellationToken token)
        {
            // This call and the next both return LeavingMGMTPODetailsStatusWise pages. Only the
            // filter type and route differ between them.
            return await PostAsJSon<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>, CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest>>("api/v1/PurchasingAPI/GetLeavingMGMTPOOpenAccrualDetailsPaged", request, token);
        }
        public async Task<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>> GetLeavingMGMTPOStatusWiseDetailsPaged(CorePagedRequest<GetLeavingMGMTPOStatusWiseDetailsPagedRequest> request, CancellationToken token)
        {
            // Shares its result type with the open-accrual call above, so the two endpoints can
            // feed the same row handling on the caller's side.
            return await PostAsJSon<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>, CorePagedRequest<GetLeavingMGMTPOStatusWiseDetailsPagedRequest>>("api/v1/PurchasingAPI/GetLeavingMGMTPOStatusWiseDetailsPaged", request, token);
        }

        public async Task<PagedResponse<List<LeavingMGMTComparatorInvDetails>>> GetLeavingMGMTInvComparatorDetailsPaged(CorePagedRequest<GetLeavingMGMTInvComparatorDetailsPagedRequest> request, CancellationToken token)
        {
            // Returns comparator rows of LeavingMGMTComparatorInvDetails for the paged filter that
            // is given.
            return await PostAsJSon<PagedResponse<List<LeavingMGMTComparatorInvDetails>>, CorePagedRequest<GetLeavingMGMTInvComparatorDetailsPagedRequest>>("api/v1/PurchasingAPI/GetLeavingMGMTInvComparatorDetailsPaged", request, token);
        }

        public async Task<PagedResponse<List<DefectiveOrderDetailsResponse>>> GetDefectiveOrdersByCoyPaged(CorePagedRequest<DefectiveOrderDetailsRequest> request, CancellationToken token)
        {
            // The filter type DefectiveOrderDetailsRequest sits inside CorePagedRequest, and each
            // row comes back as DefectiveOrderDetailsResponse.
            return await PostAsJSon<PagedResponse<List<DefectiveOrderDetailsResponse>>, CorePagedRequest<DefectiveOrderDetailsRequest>>("api/v1/PurchasingAPI/GetDefectiveOrdersByCoyPaged", request, token);
        }


        public async Task<PagedResponse<List<OrderPreview>>> GetFilteredOrderPreviewsPaged(CorePagedRequest<PurchasingFilter> request, CancellationToken token)
        {
            // PurchasingFilter is the filter carried by the paged request, and each row of the
            // result is an OrderPreview.
            return await PostAsJSon<PagedResponse<List<OrderPreview>>, CorePagedRequest<PurchasingFilter>>("api/v1/PurchasingAPI/GetFilteredOrderPreviewsPaged", request, token);
        }



        public async Task<UpdateResponse<List<string>>> AttachSupplierOrder(AttachSupplierOrderRequest request, CancellationToken token)
        {
            // Returns a list of strings inside UpdateResponse. SmartSplitPurchaseOrder below
            // returns the same shape.
            return await PostAsJSon<UpdateResponse<List<string>>, AttachSupplierOrderRequest>("api/v1/PurchasingAPI/AttachSupplierOrder", request, token);
        }

        public async Task<UpdateResponse<List<string>>> SmartSplitPurchaseOrder(SmartSplitOrderRequest request, CancellationToken token)
        {
            // Same result shape as AttachSupplierOrder, but it posts a SmartSplitOrderRequest to
            // its own route.
            return await PostAsJSon<UpdateResponse<List<string>>, SmartSplitOrderRequest>("api/v1/PurchasingAPI/SmartSplitPurchaseOrder", request, token);
        }

        public async Task<bool> AuthoriseEntityQuote(AuthoriseEntityQuoteRequest request, CancellationToken token)
        {
            // Bare bool result with no wrapper. Exceptions from the helper pass through unchanged.
            return await PostAsJSon<bool, AuthoriseEntityQuoteRequest>("api/v1/PurchasingAPI/AuthoriseEntityQuote", request, token);
        }

        public async Task<PurchaseOrderIdentifier> IssueOrder(IssueOrderRequest request, CancellationToken token)
        {
            // Returns the same bare PurchaseOrderIdentifier type as MergeRequisition.
            return await PostAsJSon<PurchaseOrderIdentifier, IssueOrderRequest>("api/v1/PurchasingAPI/IssueOrder", request, token);
        }

        public async Task<bool> ClientAuthorisation(ClientAuthorisationRequest request, CancellationToken token)
        {
            // Bare bool result, posted with a ClientAuthorisationRequest.
            return await PostAsJSon<bool, ClientAuthorisationRequest>("api/v1/PurchasingAPI/ClientAuthorisation", request, token);
        }

        public async Task<PagedResponse<List<EntProjectPurchaseOrderResponse>>> GetEntPurchaseOrderByProject(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token)
        {
            // The filter type's name mentions sales orders, while the rows come back as
            // EntProjectPurchaseOrderResponse.
            return await PostAsJSon<PagedResponse<List<EntProjectPurchaseOrderResponse>>, CorePagedRequest<EntProjectSalesOrderRequest>>("api/v1/PurchasingAPI/GetEntPurchaseOrderByProject", request, token);
        }

        public async Task<OrderFreightEntityDetails> GetFreightOrderEntityDetails(string freightDetailId, CancellationToken token)
        {
            // Places the id in the path, not the query string. For example, F9 gives
            // api/v1/PurchasingAPI/GetFreightOrderEntityDetails/F9, and a null id leaves the route
            // ending in a slash.
            var uri = string.Format("api/v1/PurchasingAPI/GetFreightOrderEntityDetails/{0}", freightDetailId);
            // Get takes the token before the route, the reverse of PostAsJSon's argument order.
            return await Get<OrderFreightEntityDetails>(token, uri);
        }

        public async Task<OrderFreightHeaderEntityDetails> GetOrderFreightHeader(GetOrderFreightHeaderRequest request, CancellationToken token)
        {
            // Returns a single OrderFreightHeaderEntityDetails for the posted header request.
            return await PostAsJSon<OrderFreightHeaderEntityDetails, GetOrderFreightHeaderRequest>("api/v1/PurchasingAPI/GetOrderFreightHeader", request, token);
        }

        public async Task<List<FreightOrderCargoEntityDetails>> GetFreightOrderCargoInfoDetails(GetFreightOrderCargoDetailsRequest request, CancellationToken token)
        {
            // Returns a plain list of cargo rows with no paging wrapper.
            return await PostAsJSon<List<FreightOrderCargoEntityDetails>, GetFreightOrderCargoDetailsRequest>("api/v1/PurchasingAPI/GetFreightOrderCargoInfoDetails", request, token);
        }
        public async Task<UpdateResponse<OrderFreightEntityDetails>> SaveFreightOrderTransportDetails(OrderFreightEntityDetails request, CancellationToken token)
        {
            // Posts the same OrderFreightEntityDetails type that GetFreightOrderEntityDetails
            // fetches, and gets it back wrapped in UpdateResponse.
            return await PostAsJSon<UpdateResponse<OrderFreightEntityDetails>, OrderFreightEntityDetails>("api/v1/PurchasingAPI/SaveFreightOrderTransportDetails", request, token);
        }

        public async Task<UpdateResponse<bool>> AuthoriseRequisition(AuthoriseRequisitionRequest request, CancellationToken token)
        {
            // Returns a bool inside UpdateResponse. ChangePurchaseOrderStatus returns the same
            // shape.
            return await PostAsJSon<UpdateResponse<bool>, AuthoriseRequisitionRequest>("api/v1/PurchasingAPI/AuthoriseRequisition", request, token);
        }

        public async Task<EditInvoiceDetail> GetInvoiceDetail(GetInvoiceDetailRequest request, CancellationToken token)
        {
            // Uses POST even though it only fetches an EditInvoiceDetail, because the lookup keys
            // travel in the request body.
            return await PostAsJSon<EditInvoiceDetail, GetInvoiceDetailRequest>("api/v1/PurchasingAPI/GetInvoiceDetail", request, token);
        }

        public async Task<UpdateResponse<EntityOrderGoodsReceipt>> SaveEntityReceiptOfOrder(SaveEntityReceiptOfOrderRequest request, CancellationToken token)
        {
            // Wraps the EntityOrderGoodsReceipt it receives in UpdateResponse.
            return await PostAsJSon<UpdateResponse<EntityOrderGoodsReceipt>, SaveEntityReceiptOfOrderRequest>("api/v1/PurchasingAPI/SaveEntityReceiptOfOrder", request, token);
        }

        public async Task<EntityInvoiceResponse> CreateEntityInvoice(EntityInvoiceRequest request, CancellationToken token)
        {
            // Shares both its request and response types with UpdateEntInvUnmatchedInvoice. Only
            // the route tells the two apart.
            return await PostAsJSon<EntityInvoiceResponse, EntityInvoiceRequest>("api/v1/PurchasingAPI/CreateEntityInvoice", request, token);
        }
        public async Task<EntityInvoiceResponse> UpdateEntInvUnmatchedInvoice(EntityInvoiceRequest request, CancellationToken token)
        {
            // Same request and response types as CreateEntityInvoice, posted to a different route.
            return await PostAsJSon<EntityInvoiceResponse, EntityInvoiceRequest>("api/v1/PurchasingAPI/UpdateEntInvUnmatchedInvoice", request, token);
        }

        public async Task<string> InitiateFlightItineraryEmail(FlightItineraryEmailParameters request, CancellationToken token)
        {
            // Returns the helper's string result directly.
            return await PostAsJSon<string, FlightItineraryEmailParameters>("api/v1/PurchasingAPI/InitiateFlightItineraryEmail", request, token);
        }

        public async Task<string> InitiateIssueEntityOrderEmailProcess(EntityIssueOrderEmailRequest request, CancellationToken token)
        {
            // Shares EntityIssueOrderEmailRequest and the string result with ReIssueEntityOrder.
            // Only the route differs.
            return await PostAsJSon<string, EntityIssueOrderEmailRequest>("api/v1/PurchasingAPI/InitiateIssueEntityOrderEmailProcess", request, token);
        }
        public async Task<string> ReIssueEntityOrder(EntityIssueOrderEmailRequest request, CancellationToken token)
        {
            // Same shape as InitiateIssueEntityOrderEmailProcess, but posted to the
            // ReIssueEntityOrder route.
            return await PostAsJSon<string, EntityIssueOrderEmailRequest>("api/v1/PurchasingAPI/ReIssueEntityOrder", request, token);
        }

        public async Task<UpdateResponse<bool>> SendMemoToEntitySuppliers(SendMemoToEntitySuppliersRequest request, CancellationToken token)
        {
            // Returns a bool inside UpdateResponse.
            return await PostAsJSon<UpdateResponse<bool>, SendMemoToEntitySuppliersRequest>("api/v1/PurchasingAPI/SendMemoToEntitySuppliers", request, token);
        }
        public async Task<UpdateResponse<string>> OrderDispatchDirect(DispatchDirectRequest request, CancellationToken token)
        {
            // Returns a string inside UpdateResponse, posted with a DispatchDirectRequest.
            return await PostAsJSon<UpdateResponse<string>, DispatchDirectRequest>("api/v1/PurchasingAPI/OrderDispatchDirect", request, token);
        }
    }
}
