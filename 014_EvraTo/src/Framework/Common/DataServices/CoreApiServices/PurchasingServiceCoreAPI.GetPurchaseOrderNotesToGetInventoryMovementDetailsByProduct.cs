/*
 * Client-side wrappers for the purchasing web API, with each method mapping one call onto one
 * route under api/v1/PurchasingAPI. Calls that carry a request object, a list or a write go
 * through the inherited PostAsJSon helper, always with false as the last argument. Lookups keyed
 * by a single id, or with no input at all, go through the inherited Get helper, with the id placed
 * in the URL path. Every method awaits the helper and returns its typed result unchanged, with no
 * checks, caching or exception handling of its own. This part of the class holds no fields, so the
 * calls do not depend on each other and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using PendingOrderAuthorisationDetail = EvraTo.DataServices.Shared.Contracts.Purchasing.PendingOrderAuthorisationDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The response type is a plain string, so the notes come back as one text value rather
        /// than as a structured object. The cancellation token, like in every method here, is
        /// handed to the helper unchanged and is never checked locally.
        /// </summary>
        public async Task<string> GetPurchaseOrderNotes(GetPurchaseOrderNotesRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GetPurchaseOrderNotesRequest>("api/v1/PurchasingAPI/GetPurchaseOrderNotes", request, token, false);
        }

        /// <summary>
        /// The whole request object is posted as the body, and the server's answer is returned as a
        /// single MemoRecipientDetail.
        /// </summary>
        public async Task<MemoRecipientDetail> GetMemoRecipientDetails(GetMemoRecipientDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<MemoRecipientDetail, GetMemoRecipientDetailsRequest>("api/v1/PurchasingAPI/GetMemoRecipientDetails", request, token, false);
        }

        /// <summary>
        /// Takes no user id or request body; only the route and token are sent. Nothing passed in
        /// from this method decides whose tracked orders are returned.
        /// </summary>
        public async Task<List<TrackedOrderDetailsResponse>> GetTrackedOrderByUser(CancellationToken token)
        {
            return await Get<List<TrackedOrderDetailsResponse>>(token, "api/v1/PurchasingAPI/GetTrackedOrderByUser");
        }

        /// <summary>
        /// Any exception thrown by PostAsJSon passes straight to the caller, because no method in
        /// this part catches anything.
        /// </summary>
        public async Task<List<SupplierInvoiceDetail>> GetSupplierInvoiceList(GetSupplierInvoiceListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SupplierInvoiceDetail>, GetSupplierInvoiceListRequest>("api/v1/PurchasingAPI/GetSupplierInvoiceList", request, token, false);
        }

        public async Task<List<LinkedDefectDetailsResponse>> GetLinkedDefectsByOrderId(GetLinkedDefectsByOrderIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedDefectDetailsResponse>, GetLinkedDefectsByOrderIdRequest>("api/v1/PurchasingAPI/GetLinkedDefectsByOrderId", request, token, false);
        }

        /// <summary>
        /// Although it is a write, this returns the resulting OrderAccrualDetail from the server
        /// instead of a success flag.
        /// </summary>
        public async Task<OrderAccrualDetail> ChangeAccruals(ChangeAccrualRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderAccrualDetail, ChangeAccrualRequest>("api/v1/PurchasingAPI/ChangeAccruals", request, token, false);
        }

        /// <summary>
        /// Posts the whole list in one call, so several allocations travel in one request. The bool
        /// result is returned without inspection, so the caller must check it to learn whether the
        /// allocation went through.
        /// </summary>
        public async Task<bool> AllocateInventoryToVes(List<AllocateInventoryToVesRequest> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<AllocateInventoryToVesRequest>>("api/v1/PurchasingAPI/AllocateInventoryToVes", request, token, false);
        }

        /// <summary>
        /// The request arrives already wrapped in CorePagedRequest, and the result is typed as
        /// PagedResponse around a list. Paging values are whatever the caller set in the wrapper;
        /// nothing here adjusts them or loops over pages.
        /// </summary>
        public async Task<PagedResponse<List<WarehouseReqOrderResponse>>> OrdRequestingFromWarehouse(CorePagedRequest<OrdRequestingFromWarehouseRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<WarehouseReqOrderResponse>>, CorePagedRequest<OrdRequestingFromWarehouseRequest>>("api/v1/PurchasingAPI/OrdRequestingFromWarehouse", request, token, false);
        }

        /// <summary>
        /// The result is an UpdateResponse&lt;bool&gt; rather than a bare bool, so any detail the
        /// server adds to the wrapper reaches the caller.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, SaveOrderTrackingRequest>("api/v1/PurchasingAPI/SaveOrderTrackingDetail", request, token, false);
        }

        /// <summary>
        /// The method name differs from the route: it posts to DeleteInventoryAllocation. It takes
        /// the same list type as AllocateInventoryToVes, so a list built for allocation can be sent
        /// here to remove it. Removal is sent as a POST, not as an HTTP DELETE.
        /// </summary>
        public async Task<bool> DeleteAllocatedInventoryToVes(List<AllocateInventoryToVesRequest> request, CancellationToken token)
        {
            return await PostAsJSon<bool, List<AllocateInventoryToVesRequest>>("api/v1/PurchasingAPI/DeleteInventoryAllocation", request, token, false);
        }
        /// <summary>
        /// The whole UserMenuItem is posted as the body, and a single int count comes back. Compare
        /// GetPendingCertOrderLineCount, which uses GET with only a vessel id in the path.
        /// </summary>
        public async Task<int> GetPendingCertCountForUserMenuItem(UserMenuItem userMenuItem, CancellationToken token)
        {
            return await PostAsJSon<int, UserMenuItem>("api/v1/PurchasingAPI/GetPendingCertCountForUserMenuItem", userMenuItem, token, false);
        }

        public async Task<VesselPreview> GetVesselHeaderDetailByVesAndCoyId(GetVesselHeaderDetailByVesAndCoyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<VesselPreview, GetVesselHeaderDetailByVesAndCoyIdRequest>("api/v1/PurchasingAPI/GetVesselHeaderDetailByVesAndCoyId", request, token, false);
        }
        
        public async Task<int> GetPendingCertOrderLineCount(string vesselId, CancellationToken token)
        {
            // The id is inserted into the path as-is, with no URL encoding, so it must already be
            // a valid single path segment. For example, "ABC" gives
            // api/v1/PurchasingAPI/GetPendingCertOrderLineCount/ABC. A null id formats as an empty
            // string, leaving the route ending in "/".
            string uri = string.Format("api/v1/PurchasingAPI/GetPendingCertOrderLineCount/{0}", vesselId);
            return await Get<int>(token, uri);
        }

        /// <summary>
        /// The vessel filter is carried inside the posted request object, not in the URL path. The
        /// result is a plain list of id strings.
        /// </summary>
        public async Task<List<string>> GetActiveCoyIdsByVessId(GetActiveCoyIdsByVessIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, GetActiveCoyIdsByVessIdRequest>("api/v1/PurchasingAPI/GetActiveCoyIdsByVessId", request, token, false);
        }

        /// <summary>
        /// Takes no arguments; the GET sends only the fixed route and the token.
        /// </summary>
        public async Task<List<UserMenuItem>> GetLeavingMgmtNavigationTreeTopLevel(CancellationToken token)
        {
            return await Get<List<UserMenuItem>>(token, "api/v1/PurchasingAPI/GetLeavingMgmtNavigationTreeTopLevel");
        }

        /// <summary>
        /// The vessel id and type filter both travel inside the posted request object, not in the
        /// URL.
        /// </summary>
        public async Task<List<AvailableCatalogResponse>> GetVesselCatalogsByVesIdAndType(GetVesselCatalogsByVesIdAndTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AvailableCatalogResponse>, GetVesselCatalogsByVesIdAndTypeRequest>("api/v1/PurchasingAPI/GetVesselCatalogsByVesIdAndType", request, token, false);
        }
        public async Task<List<PartSearchResponse>> GetPartsByVesselComponent(PartSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PartSearchResponse>, PartSearchRequest>("api/v1/PurchasingAPI/GetPartsByVesselComponent", request, token, false);
        }
        public async Task<OrderPreview> GetOrdersByAccountingCompanyIdAndOrderNumber(GetOrdersByAccountingCompanyIdAndOrderNumberRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderPreview, GetOrdersByAccountingCompanyIdAndOrderNumberRequest>("api/v1/PurchasingAPI/GetOrdersByAccountingCompanyIdAndOrderNumber", request, token, false);
        }
        public async Task<CatalogueHeaderDetail> GetCatalogueDetailById(GetCatalogueDetailByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<CatalogueHeaderDetail, GetCatalogueDetailByIdRequest>("api/v1/PurchasingAPI/GetCatalogueDetailById", request, token, false);
        }
        public async Task<SummaryPurchaseOrderDetails> GetSummaryPoDetails(GetSummaryPoDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryPurchaseOrderDetails, GetSummaryPoDetailsRequest>("api/v1/PurchasingAPI/GetSummaryPoDetails", request, token, false);
        }
        public async Task<List<SummaryPurchaseOrderComponent>> GetSummaryPoComponents(SummaryPurchOrderCompReq request, CancellationToken token)
        {
            return await PostAsJSon<List<SummaryPurchaseOrderComponent>, SummaryPurchOrderCompReq>("api/v1/PurchasingAPI/GetSummaryPoComponents", request, token, false);
        }

        /// <summary>
        /// PendingOrderAuthorisationDetail is resolved through the using alias at the top of the
        /// file. The name therefore always binds to the Shared.Contracts.Purchasing type, even if
        /// an imported namespace declares a type with the same name.
        /// </summary>
        public async Task<PendingOrderAuthorisationDetail> CheckOrderAuthorisationPending(CheckOrderAuthorisationPendingRequest request,CancellationToken token)
        {
            return await PostAsJSon<PendingOrderAuthorisationDetail, CheckOrderAuthorisationPendingRequest>("api/v1/PurchasingAPI/CheckOrderAuthorisationPending", request, token, false);
        }
        public async Task<List<VesselSupplierDetails>>GetSupplierListByVessel(GetSupplierListByVesselRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselSupplierDetails>, GetSupplierListByVesselRequest>("api/v1/PurchasingAPI/GetSupplierListByVessel", request, token, false);
        }
        /// <summary>
        /// The GetSummaryPo methods each fetch one section of a purchase order summary from its own
        /// endpoint. A full summary needs separate calls, each with its own request type.
        /// </summary>
        public async Task<SummaryPurchaseOrderSupplier> GetSummaryPoSupplier(GetSummaryPoSuppliersRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryPurchaseOrderSupplier, GetSummaryPoSuppliersRequest>("api/v1/PurchasingAPI/GetSummaryPoSupplier", request, token, false);
        }

        public async Task<SummaryPurchaseOrderFreightCargo> GetSummaryPoFreightCargo(GetSummaryPoFreightCargoRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryPurchaseOrderFreightCargo, GetSummaryPoFreightCargoRequest>("api/v1/PurchasingAPI/GetSummaryPoFreightCargo", request, token, false);
        }

        public async Task<SummaryPurchaseOrderCost> GetSummaryPoCost(GetSummaryPoCostRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryPurchaseOrderCost, GetSummaryPoCostRequest>("api/v1/PurchasingAPI/GetSummaryPoCost", request, token, false);
        }

        /// <summary>
        /// Unlike the other summary sections, invoicing comes back as a list, so an order can yield
        /// several invoicing entries or none.
        /// </summary>
        public async Task<List<SummaryPurchaseOrderInvoicing>> GetSummaryPoInvoicing(GetSummaryPoInvoicingRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SummaryPurchaseOrderInvoicing>, GetSummaryPoInvoicingRequest>("api/v1/PurchasingAPI/GetSummaryPoInvoicing", request, token, false);
        }

        public async Task<List<OrderDeliveryDetails>> GetOrderDeliveryHistory(GetOrderDeliveryHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderDeliveryDetails>, GetOrderDeliveryHistoryRequest>("api/v1/PurchasingAPI/GetOrderDeliveryHistory", request, token, false);
        }
        public async Task<List<TechnicalDocument>> GetTechnicalDocumentsByPurchOrder(GetTechnicalDocumentsByPurchOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TechnicalDocument>, GetTechnicalDocumentsByPurchOrderRequest>("api/v1/PurchasingAPI/GetTechnicalDocumentsByPurchOrder", request, token, false);
        }
        public async Task<AuxiliaryDetail> GetAuxiliaryDetailByOrderNo(GetAuxiliaryDetailByOrderNoRequest request, CancellationToken token)
        {
            return await PostAsJSon<AuxiliaryDetail, GetAuxiliaryDetailByOrderNoRequest>("api/v1/PurchasingAPI/GetAuxiliaryDetailByOrderNo", request, token, false);
        }

        /// <summary>
        /// Like every company lookup that follows, this is a GET with companyId as the last path
        /// segment. The id is inserted without encoding, and null yields an empty segment.
        /// </summary>
        public async Task<Lookup> GetCmpPrimaryCategory(string companyId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetCmpPrimaryCategory/{0}", companyId);
            return await Get<Lookup>(token, uri);
        }

        public async Task<List<CompanyCurrency>> GetCurrenciesByCompanyId(string companyId, CancellationToken token)
        {
            // Interpolation here builds the same string that string.Format with {0} builds in the
            // neighbouring methods. The two styles can be swapped without changing the route.
            string uri = $"api/v1/PurchasingAPI/GetCurrenciesByCompanyId/{companyId}";
            return await Get<List<CompanyCurrency>>(token, uri);
        }

        public async Task<List<CatalogueHeaderDetail>> GetCatalogsByCompanyId(string companyId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetCatalogsByCompanyId/{companyId}";
            return await Get<List<CatalogueHeaderDetail>>(token, uri);
        }

        /// <summary>
        /// Both the route and the return type hold a single CompanyProcurementDetail for the given
        /// company id.
        /// </summary>
        public async Task<CompanyProcurementDetail> GetCompanyProcurementDetail(string companyId, CancellationToken token)
        {
            string uri = String.Format("api/v1/PurchasingAPI/GetCompanyProcurementDetail/{0}", companyId);
            return await Get<CompanyProcurementDetail>(token, uri);

        }

        public async Task<List<CompanyContact>> GetContactListByCompanyId(string companyId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetContactListByCompanyId/{companyId}";
            return await Get<List<CompanyContact>>(token, uri);
        }

        public async Task<List<CompanyAssociate>> GetAssociatedCompanies(string companyId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetAssociatedCompanies/{companyId}";
            return await Get<List<CompanyAssociate>>(token, uri);
        }

        /// <summary>
        /// Returns a single RelatedCompanyResponse object, whereas GetAssociatedCompanies returns a
        /// list of CompanyAssociate from a separate route.
        /// </summary>
        public async Task<RelatedCompanyResponse> GetRelatedCompanies(string companyId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetRelatedCompanies/{companyId}";
            return await Get<RelatedCompanyResponse>(token, uri);
        }

        public async Task<CompanyPaymentTerms> GetCompanyPaymentTermsByCompanyId(string companyId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetCompanyPaymentTermsByCompanyId/{0}", companyId);
            return await Get<CompanyPaymentTerms>(token, uri);

        }
        /// <summary>
        /// The discount entries come back as a list keyed only by the company id in the path.
        /// </summary>
        public async Task<List<CompanyEarlyPaymentDiscountDetail>> GetCompanyDiscountByCmpId(string companyId, CancellationToken token)
        {
            string uri = $"api/v1/PurchasingAPI/GetCompanyDiscountByCmpId/{companyId}";
            return await Get<List<CompanyEarlyPaymentDiscountDetail>>(token, uri);
        }

        public async Task<List<CompanyPorts>> GetCompanyPorts(string companyId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetCompanyPorts/{0}", companyId);
            return await Get<List<CompanyPorts>>(token, uri);
        }
        /// <summary>
        /// Fetches the main company record; the other company methods fetch their sections through
        /// separate GET routes with the same id format.
        /// </summary>
        public async Task<CompanyMain> GetCompanyDetailsById(string companyId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetCompanyDetailsById/{0}", companyId);
            return await Get<CompanyMain>(token, uri);

        }

        public async Task<List<CompanyAuditLog>> GetCompanyAuditLogs(string companyId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetCompanyAuditLogs/{0}", companyId);
            return await Get<List<CompanyAuditLog>>(token, uri);
        }


        /// <summary>
        /// The id goes inside the posted request object rather than in the path, unlike the company
        /// lookups above.
        /// </summary>
        public async Task<PurchaseOrderTextDetail> GetPOTextDetailById(GetPOTextDetailByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<PurchaseOrderTextDetail, GetPOTextDetailByIdRequest>("api/v1/PurchasingAPI/GetPOTextDetailById", request, token, false);
        }

        public async Task<List<WarehouseDetails>> GetWarehousesForPurchaseOrders(GetWarehousesForPurchaseOrdersRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WarehouseDetails>, GetWarehousesForPurchaseOrdersRequest>("api/v1/PurchasingAPI/GetWarehousesForPurchaseOrders", request, token, false);
        }

        /// <summary>
        /// Returns a list of receipt order-line details; the filter criteria travel in the posted
        /// request.
        /// </summary>
        public async Task<List<EntityPOReceiptOrderLineDetailResponse>> GetEntityPOReceiptOrderLineDetail(GetEntityPOReceiptOrderLineDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityPOReceiptOrderLineDetailResponse>, GetEntityPOReceiptOrderLineDetailRequest>("api/v1/PurchasingAPI/GetEntityPOReceiptOrderLineDetail", request, token, false);

        }

        public async Task<PartDetail> GetVesselPartDetail(GetVesselPartDetailRequest request,CancellationToken token)
        {
            return await PostAsJSon<PartDetail, GetVesselPartDetailRequest>("api/v1/PurchasingAPI/GetVesselPartDetail", request, token, false);
        }
        /// <summary>
        /// The parameter is named pendingOrderDetailRequest but is posted exactly like the request
        /// arguments elsewhere.
        /// </summary>
        public async Task<List<PendingOrderDetailResponse>> GetPendingOrdersByInventoryId(PendingOrderDetailRequest pendingOrderDetailRequest, CancellationToken token)
        {
            return await PostAsJSon<List<PendingOrderDetailResponse>, PendingOrderDetailRequest>("api/v1/PurchasingAPI/GetPendingOrdersByInventoryId", pendingOrderDetailRequest, token, false);

        }
        /// <summary>
        /// The value passed as componentId becomes the final path segment of the
        /// GetEntityComponentDetailsByEppId route, unencoded.
        /// </summary>
        public async Task<EntityMappedComponentDetail> GetEntityComponentDetailsByEppId(string componentId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetEntityComponentDetailsByEppId/{0}", componentId);
            return await Get<EntityMappedComponentDetail>(token, uri);
        }

        public async Task<EntitySpareStatistic> GetEntitySpareStatisitcs(GetEntitySpareStatisitcsRequest request,CancellationToken token)
        {
            return await PostAsJSon<EntitySpareStatistic, GetEntitySpareStatisitcsRequest>("api/v1/PurchasingAPI/GetEntitySpareStatisitcs", request, token, false);
        }

        /// <summary>
        /// This and GetEntitySparePartDetails both take an entity inventory id in the path. They
        /// call different routes and return different types, ENTInventorySparepartDetails here and
        /// EntityInventorySparePartDetail there, so they are not interchangeable.
        /// </summary>
        public async Task<ENTInventorySparepartDetails> GetSparePartDetailsByEpiId(string entityInventoryId,CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetSparePartDetailsByEpiId/{0}", entityInventoryId);
            return await Get<ENTInventorySparepartDetails>(token, uri);
        }

        public async Task<List<DuplicateEntitySpareDetailResponse>> GetDuplicateEntitySpareDetail(DuplicateEntitySpareDetailRequest request,CancellationToken token)
        {
            return await PostAsJSon<List<DuplicateEntitySpareDetailResponse>, DuplicateEntitySpareDetailRequest>("api/v1/PurchasingAPI/GetDuplicateEntitySpareDetail", request, token, false);
        }

        /// <summary>
        /// Audit logs are fetched by POST with a request object, even though the method name
        /// suggests a single-id lookup.
        /// </summary>
        public async Task<List<EntityStockAuditLogDetail>> GetStockAuditLogsByEpiId(GetStockAuditLogsByEpiIdRequest request,CancellationToken token)
        {
            return await PostAsJSon<List<EntityStockAuditLogDetail>, GetStockAuditLogsByEpiIdRequest>("api/v1/PurchasingAPI/GetStockAuditLogsByEpiId", request, token, false);
        }

        public async Task<List<EntityStockPurchaseOrderDetail>> GetPurchaseOrderListByEpiId(GetPurchaseOrderListByEpiIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityStockPurchaseOrderDetail>, GetPurchaseOrderListByEpiIdRequest>("api/v1/PurchasingAPI/GetPurchaseOrderListByEpiId", request, token, false);
        }

        /// <summary>
        /// The capitalised parameter EntityInventoryId is used only to fill the {0} placeholder of
        /// the route.
        /// </summary>
        public async Task<EntityInventorySparePartDetail> GetEntitySparePartDetails(string EntityInventoryId, CancellationToken token)
        {
            string uri = string.Format("api/v1/PurchasingAPI/GetEntitySparePartDetails/{0}", EntityInventoryId);
            return await Get<EntityInventorySparePartDetail>(token, uri);
        }

        public async Task<InventoryMovementDetails> GetInventoryMovementDetailsByProduct(GetInventoryMovementDetailsByProductRequest request, CancellationToken token)
        {
           // The request object is posted whole, and one InventoryMovementDetails object is
           // returned as the server produced it.
           return await PostAsJSon<InventoryMovementDetails, GetInventoryMovementDetailsByProductRequest>("api/v1/PurchasingAPI/GetInventoryMovementDetailsByProduct", request, token, false);
        }
    }
}
