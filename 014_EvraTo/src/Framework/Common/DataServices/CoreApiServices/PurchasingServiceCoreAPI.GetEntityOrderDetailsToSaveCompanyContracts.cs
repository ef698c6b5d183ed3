/*
 * Client calls for a purchasing web API. Each method sends one HTTP request to a fixed relative
 * route under api/v1/PurchasingAPI and returns the reply typed as its return value. Methods that
 * take a request object POST it as the body through the inherited PostAsJSon helper. Methods that
 * take a single id string append it to the route and call the inherited Get helper. The methods
 * keep no state of their own, so they can be called independently and in any order, and each
 * forwards its CancellationToken unchanged to the helper.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.ProcurementTOM;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Catalogue;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using UserDetails = EvraTo.Framework.Common.Model.Crew.UserDetails;
using OrderLineDetail = EvraTo.Contracts.Custom.PlannedMaintenance.OrderLineDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The first type argument of PostAsJSon is the type the reply is read into and the second
        /// is the body type. Every POST method below follows this pattern, with the route text kept
        /// exactly as the server exposes it.
        /// </summary>
        public async Task<EntityOrderDetails> GetEntityOrderDetails(GetEntityOrderDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderDetails, GetEntityOrderDetailsRequest>("api/v1/PurchasingAPI/GetEntityOrderDetails", request, token);
        }

        /// <summary>
        /// Unlike the POST methods, this sends no body; the catalogue id becomes the last path
        /// segment.
        /// </summary>
        public async Task<EntCatalogueSummaryDetail> GetEntityCatalogSummaryDetail(string catalogueId, CancellationToken token)
        {
            // The id is interpolated into the path as given. A null id interpolates as an empty
            // string, which leaves the route ending in a slash.
            var uri = $"api/v1/PurchasingAPI/GetEntityCatalogSummaryDetail/{catalogueId}";
            // Get takes the token first and the route second, the reverse of PostAsJSon's argument
            // order.
            return await Get<EntCatalogueSummaryDetail>(token, uri);
        }

        /// <summary>
        /// Returns a list of tracked order details built from a single request object; an empty
        /// result comes back as whatever the reply deserializes to.
        /// </summary>
        public async Task<List<TrackedOrderDetailsResponse>> GetTrackedOrderByCoy(TrackedOrderByCoyRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<TrackedOrderDetailsResponse>, TrackedOrderByCoyRequest>("api/v1/PurchasingAPI/GetTrackedOrderByCoy", request, token);
        }
        /// <summary>
        /// The reply body is read directly into a bool, so the route must answer with a bare true
        /// or false value.
        /// </summary>
        public async Task<bool> IsAuthSupplierWarehouse(AuthSupplierWarehouseRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, AuthSupplierWarehouseRequest>("api/v1/PurchasingAPI/IsAuthSupplierWarehouse", request, token);
        }

        /// <summary>
        /// The reply is read as a plain string rather than a structured object.
        /// </summary>
        public async Task<string> InitiateIssueOrderEmailProcess(IssueOrderEmailRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, IssueOrderEmailRequest>("api/v1/PurchasingAPI/InitiateIssueOrderEmailProcess", request, token);
        }

        /// <summary>
        /// Posts the attachment request and reads the result into a dedicated response type rather
        /// than a bool.
        /// </summary>
        public async Task<AttachCatalogueSupplierResponse> AttachSupplierToCatalogue(AttachCatalogueSupplier request, CancellationToken token)
        {
            return await PostAsJSon<AttachCatalogueSupplierResponse, AttachCatalogueSupplier>("api/v1/PurchasingAPI/AttachSupplierToCatalogue", request, token);
        }
        /// <summary>
        /// Returns a list of warehouse order responses for the posted request.
        /// </summary>
        public async Task<List<WarehouseReqOrderResponse>> WarehouseVesselOrderDetails(OrdRequestingFromWarehouseRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<WarehouseReqOrderResponse>, OrdRequestingFromWarehouseRequest>("api/v1/PurchasingAPI/WarehouseVesselOrderDetails", request, token);
        }

        /// <summary>
        /// Returns the supplier offers for the catalogue order described in the request.
        /// </summary>
        public async Task<List<CatalogSupplierResponse>> GetCatalogSuppliersOfferForOrder(CatalogSupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CatalogSupplierResponse>, CatalogSupplierRequest>("api/v1/PurchasingAPI/GetCatalogSuppliersOfferForOrder", request, token);
        }

        /// <summary>
        /// The reply is read into an int, so the route must return a bare number rather than a
        /// list; callers get a count without downloading the rows.
        /// </summary>
        public async Task<int> GetWarehouseVesselOrdersCount(WarehouseVesselOrdersRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, WarehouseVesselOrdersRequest>("api/v1/PurchasingAPI/GetWarehouseVesselOrdersCount", request, token);
        }    
        /// <summary>
        /// The route starts with a lowercase letter, unlike the method name and the other routes;
        /// it is kept exactly as written here.
        /// </summary>
        public async Task<List<PoFrightOrderDetailsRes>> GetAuthPendingFoDetailsOfPo(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            return await PostAsJSon<List<PoFrightOrderDetailsRes>, PoFrightOrderDetailsReq>("api/v1/PurchasingAPI/getAuthPendingFoDetailsOfPo", request, token);
        }


        /// <summary>
        /// Shares the CategoryListFilter request type with GetCategoryList, but posts to a
        /// different route and reads a different element type.
        /// </summary>
        public async Task<List<PtomcategoryDetailMain>> GetTOMCategoryList(CategoryListFilter request, CancellationToken token)
        {
            return await PostAsJSon<List<PtomcategoryDetailMain>, CategoryListFilter>("api/v1/PurchasingAPI/GetTOMCategoryList", request, token);
        }

        /// <summary>
        /// The category id becomes the last path segment; null handling is the same as in the other
        /// id-based Get calls.
        /// </summary>
        public async Task<CategoryDetail> GetCategoryDetailById(string categoryId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCategoryDetailById/{categoryId}";
            return await Get<CategoryDetail>(token, uri);
        }

        /// <summary>
        /// Posts the request and returns the mapped vessel components as a list.
        /// </summary>
        public async Task<List<PTOMMappedVesselComponent>> GetMappedSystemAreaList(GetMappedSystemAreaListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PTOMMappedVesselComponent>, GetMappedSystemAreaListRequest>("api/v1/PurchasingAPI/GetMappedSystemAreaList", request, token);
        }

        /// <summary>
        /// Looks up the roles for one category by putting its id in the path.
        /// </summary>
        public async Task<List<TOMRoleDetails>> GetCategoryRoles(string categoryId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetCategoryRoles/{categoryId}";
            return await Get<List<TOMRoleDetails>>(token, uri);
        }

        /// <summary>
        /// Returns the mapping details that callers use to build a tree; the shape of the tree is
        /// decided by the reply contents, not here.
        /// </summary>
        public async Task<List<PTOMPPMVesselComponentMappingDetail>> GetSystemAreaListForTree(GetSystemAreaListForTreeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PTOMPPMVesselComponentMappingDetail>, GetSystemAreaListForTreeRequest>("api/v1/PurchasingAPI/GetSystemAreaListForTree", request, token);
        }

        /// <summary>
        /// Saves the posted values and reads back only a bool result.
        /// </summary>
        public async Task<bool> SaveSystemAreaTypeAndCategory(SaveSystemAreaTypeAndCategoryRequest request, CancellationToken token)
        {
           return await PostAsJSon<bool, SaveSystemAreaTypeAndCategoryRequest>("api/v1/PurchasingAPI/SaveSystemAreaTypeAndCategory", request, token);
        }

        /// <summary>
        /// Same filter type as GetTOMCategoryList, but this one reads CategoryDetail items, which
        /// is also the type GetCategoryDetailById returns.
        /// </summary>
        public async Task<List<CategoryDetail>> GetCategoryList(CategoryListFilter request, CancellationToken token)
        {
            return await PostAsJSon<List<CategoryDetail>, CategoryListFilter>("api/v1/PurchasingAPI/GetCategoryList", request, token);
        }

        /// <summary>
        /// Posts the same PtomcategoryDetailMain type that GetTOMCategoryList returns, so a listed
        /// category can be edited and sent back unchanged in shape. The reply is read as a string.
        /// </summary>
        public async Task<string> SaveCategoryDetail(PtomcategoryDetailMain request, CancellationToken token)
        {
            return await PostAsJSon<string, PtomcategoryDetailMain>("api/v1/PurchasingAPI/SaveCategoryDetail", request, token);
        }

        /// <summary>
        /// Returns the role list whose items share a type with the body of SaveTOMRoleDetail and
        /// the reply of GetTOMRoleDetailById.
        /// </summary>
        public async Task<List<PTOMRoleDetail>> GetTOMRoleList(GetTOMRoleListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PTOMRoleDetail>, GetTOMRoleListRequest>("api/v1/PurchasingAPI/GetTOMRoleList", request, token);
        }

        /// <summary>
        /// Posts a full role detail; the reply comes back as a string.
        /// </summary>
        public async Task<string> SaveTOMRoleDetail(PTOMRoleDetail request, CancellationToken token)
        {
            return await PostAsJSon<string, PTOMRoleDetail>("api/v1/PurchasingAPI/SaveTOMRoleDetail", request, token);
        }

        /// <summary>
        /// CorePagedRequest wraps the filter with paging input and PagedResponse wraps the returned
        /// user list. GetAvailableUserForTOMRole uses the same pair of wrappers.
        /// </summary>
        public async Task<PagedResponse<List<UserDetails>>> GetMappedUserForTOMRole(CorePagedRequest<GetMappedUserForTOMRoleRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<UserDetails>>, CorePagedRequest<GetMappedUserForTOMRoleRequest>>("api/v1/PurchasingAPI/GetMappedUserForTOMRole", request, token);
        }

        /// <summary>
        /// Returns the categories already mapped to the role. GetAvailableTOMCategoryForRole
        /// returns the counterpart list for the same role id.
        /// </summary>
        public async Task<List<PtomcategoryDetailMain>> GetMappedTOMCategoryForRole(string roleId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetMappedTOMCategoryForRole/{roleId}";
            return await Get<List<PtomcategoryDetailMain>>(token, uri);
        }

        /// <summary>
        /// Counterpart to GetMappedUserForTOMRole with the same paging wrappers, but a separate
        /// filter type and route.
        /// </summary>
        public async Task<PagedResponse<List<UserDetails>>> GetAvailableUserForTOMRole(CorePagedRequest<GetAvailableUserForTOMRoleRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<UserDetails>>, CorePagedRequest<GetAvailableUserForTOMRoleRequest>>("api/v1/PurchasingAPI/GetAvailableUserForTOMRole", request, token);
        }

        /// <summary>
        /// Fetches a single role by putting its id in the path; the result has the same type that
        /// SaveTOMRoleDetail posts.
        /// </summary>
        public async Task<PTOMRoleDetail> GetTOMRoleDetailById(string roleId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetTOMRoleDetailById/{roleId}";
            return await Get<PTOMRoleDetail>(token, uri);
        }

        /// <summary>
        /// Sends a list of users to map onto a role in one call and reads back only a bool.
        /// </summary>
        public async Task<bool> MapUserListToTOMRole(MapUserListToTOMRoleRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, MapUserListToTOMRoleRequest>("api/v1/PurchasingAPI/MapUserListToTOMRole", request, token);
        }

        /// <summary>
        /// Same id-in-path Get pattern as GetMappedTOMCategoryForRole, but on a different route.
        /// </summary>
        public async Task<List<PtomcategoryDetailMain>> GetAvailableTOMCategoryForRole(string roleId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetAvailableTOMCategoryForRole/{roleId}";
            return await Get<List<PtomcategoryDetailMain>>(token, uri);
        }

        /// <summary>
        /// Maps a list of categories to a role in one posted request, with a bool reply.
        /// </summary>
        public async Task<bool> MapTOMCategoryListToRole(MapTOMCategoryListToRoleRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, MapTOMCategoryListToRoleRequest>("api/v1/PurchasingAPI/MapTOMCategoryListToRole", request, token);
        }

        /// <summary>
        /// Returns type details whose element type is also the body of SaveTOMTypeDetail.
        /// </summary>
        public async Task<List<PTOMTypeDetail>> GetTOMTypeList(GetTOMTypeListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PTOMTypeDetail>, GetTOMTypeListRequest>("api/v1/PurchasingAPI/GetTOMTypeList", request, token);
        }

        /// <summary>
        /// Posts a type detail and reads the reply as a string.
        /// </summary>
        public async Task<string> SaveTOMTypeDetail(PTOMTypeDetail request, CancellationToken token)
        {
            return await PostAsJSon<string, PTOMTypeDetail>("api/v1/PurchasingAPI/SaveTOMTypeDetail", request, token);
        }

        /// <summary>
        /// Fetches one type by id in the path.
        /// </summary>
        public async Task<PTOMTypeDetail> GetTOMTypeDetailById(string typeId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetTOMTypeDetailById/{typeId}";
            return await Get<PTOMTypeDetail>(token, uri);
        }

        /// <summary>
        /// Returns the suppliers tied to the purchase order given in the request.
        /// </summary>
        public async Task<List<SupplierOrderDetail>> GetSupplierListByPurchaseOrder(SupplierPurchaseOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<SupplierOrderDetail>, SupplierPurchaseOrderRequest>("api/v1/PurchasingAPI/GetSupplierListByPurchaseOrder", request, token);
        }
        /// <summary>
        /// Reads a single summary object rather than a list.
        /// </summary>
        public async Task<SummaryPurchaseOrderFreightCargo> GetSummaryPoFreightDetails(GetSummaryPoFreightDetailsRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryPurchaseOrderFreightCargo, GetSummaryPoFreightDetailsRequest>("api/v1/PurchasingAPI/GetSummaryPoFreightDetails", request, token);
        }

        /// <summary>
        /// The vessel id becomes the last path segment, and the call is made without a space before
        /// the route argument, with the same effect as the other Get calls.
        /// </summary>
        public async Task<AccountCompanyInfo> GetVesselAccountCompanyInfo(string vesselID, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetVesselAccountCompanyInfo/{vesselID}";
            return await Get<AccountCompanyInfo>(token,uri);
        }
        /// <summary>
        /// Returns the attachment list for the order lines selected by the request.
        /// </summary>
        public async Task<List<OrderlineAttachmentDetail>> GetOrderLineAttachmentList(GetOrderLineAttachmentListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderlineAttachmentDetail>, GetOrderLineAttachmentListRequest>("api/v1/PurchasingAPI/GetOrderLineAttachmentList", request, token);
        }
        /// <summary>
        /// Posts search criteria and returns matching catalogue headers as a list.
        /// </summary>
        public async Task<List<CatalogueHeaderDetail>> GetCatalogueList(CatalogSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CatalogueHeaderDetail>, CatalogSearchRequest>("api/v1/PurchasingAPI/GetCatalogueList", request, token);
        }

        /// <summary>
        /// Returns one catalogue summary. This is a POST with a request object, unlike
        /// GetEntityCatalogSummaryDetail, which takes the id in the path.
        /// </summary>
        public async Task<CatalogSummaryDetail> GetCatalogSummaryDetail(GetCatalogSummaryDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<CatalogSummaryDetail, GetCatalogSummaryDetailRequest>("api/v1/PurchasingAPI/GetCatalogSummaryDetail", request, token);
        }

        /// <summary>
        /// Returns the sections of the catalogue identified in the request.
        /// </summary>
        public async Task<List<CatalogItemSectionDetail>> GetCatalogSectionListByCatalogId(GetCatalogSectionListByCatalogIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CatalogItemSectionDetail>, GetCatalogSectionListByCatalogIdRequest>("api/v1/PurchasingAPI/GetCatalogSectionListByCatalogId", request, token);
        }

        /// <summary>
        /// Returns the suppliers mapped to the catalogue named in the request.
        /// </summary>
        public async Task<List<CatalogSupplierDetails>> GetCatalogueMappedSuppliers(GetCatalogueMappedSuppliersRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CatalogSupplierDetails>, GetCatalogueMappedSuppliersRequest>("api/v1/PurchasingAPI/GetCatalogueMappedSuppliers", request, token);
        }

        /// <summary>
        /// Takes no input apart from the token, so the route is a fixed literal with no
        /// interpolated segment.
        /// </summary>
        public async Task<List<IncoTermsDetailSearchResponse>> SearchIncoTerms(CancellationToken token)
        {
            return await Get<List<IncoTermsDetailSearchResponse>>(token, "api/v1/PurchasingAPI/SearchIncoTerms");
        }

        /// <summary>
        /// Reads a single invoice address detail for the posted request.
        /// </summary>
        public async Task<InvoiceAddressDetail> GetInvoiceAddrDetailByCoyAndVesId(GetInvoiceAddrDetailByCoyAndVesIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<InvoiceAddressDetail, GetInvoiceAddrDetailByCoyAndVesIdRequest>("api/v1/PurchasingAPI/GetInvoiceAddrDetailByCoyAndVesId", request, token);
        }

        /// <summary>
        /// The returned element type resolves through the OrderLineDetail alias declared at the
        /// top.
        /// </summary>
        public async Task<List<OrderLineDetail>> GetVesselOrderLineDetail(GetVesselOrderLineDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderLineDetail>, GetVesselOrderLineDetailRequest>("api/v1/PurchasingAPI/GetVesselOrderLineDetail", request, token);
        }

        /// <summary>
        /// Reads one tracker detail object for the posted request.
        /// </summary>
        public async Task<OrderTrackerDetail> GetOrderTrackerDetail(GetOrderTrackerDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderTrackerDetail, GetOrderTrackerDetailRequest>("api/v1/PurchasingAPI/GetOrderTrackerDetail", request, token);
        }

        /// <summary>
        /// Returns the feedback types available for receipts as a list.
        /// </summary>
        public async Task<List<ReceiptFeedbackType>> GetReceiptFeedbackType(GetReceiptFeedbackTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ReceiptFeedbackType>, GetReceiptFeedbackTypeRequest>("api/v1/PurchasingAPI/GetReceiptFeedbackType", request, token);
        }

        /// <summary>
        /// Returns the inventory locations for the vessel given in the request.
        /// </summary>
        public async Task<List<InventoryLocation>> GetVesselInventoryLocation(GetVesselInventoryLocationRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InventoryLocation>, GetVesselInventoryLocationRequest>("api/v1/PurchasingAPI/GetVesselInventoryLocation", request, token);
        }

        /// <summary>
        /// Returns the attachments for the goods receipt given in the request.
        /// </summary>
        public async Task<List<GoodReceiptAttachement>> GetGoodReceiptAttachments(GetGoodReceiptAttachmentsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GoodReceiptAttachement>, GetGoodReceiptAttachmentsRequest>("api/v1/PurchasingAPI/GetGoodReceiptAttachments", request, token);
        }

        /// <summary>
        /// Reads a single goods receipt header for the posted request.
        /// </summary>
        public async Task<GoodReceiptHeaderDetail> GetGoodReceipt(GoodReceiptDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<GoodReceiptHeaderDetail, GoodReceiptDetailRequest>("api/v1/PurchasingAPI/GetGoodReceipt", request, token);
        }

        /// <summary>
        /// Returns the pending freight order rows. GetPendingFreightOrderCount posts to its own
        /// route and returns only an int.
        /// </summary>
        public async Task<List<FreightOrderDetail>> GetPendingFreightOrderDetail(GetPendingFreightOrderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<FreightOrderDetail>, GetPendingFreightOrderDetailRequest>("api/v1/PurchasingAPI/GetPendingFreightOrderDetail", request, token);
        }

        /// <summary>
        /// The reply is read into an int count.
        /// </summary>
        public async Task<int> GetExpectedOrderCount(GetExpectedOrderCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, GetExpectedOrderCountRequest>("api/v1/PurchasingAPI/GetExpectedOrderCount", request, token);
        }

        /// <summary>
        /// Returns per-status statistics as a list.
        /// </summary>
        public async Task<List<VesselOrderStatusStats>> GetVesselOrderStatusStats(GetVesselOrderStatusStatsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselOrderStatusStats>, GetVesselOrderStatusStatsRequest>("api/v1/PurchasingAPI/GetVesselOrderStatusStats", request, token);
        }

        /// <summary>
        /// Count counterpart to GetPendingFreightOrderDetail, using a separate request type and
        /// route.
        /// </summary>
        public async Task<int> GetPendingFreightOrderCount(GetPendingFreightOrderCountRequest request, CancellationToken token)
        {
            return await PostAsJSon<int, GetPendingFreightOrderCountRequest>("api/v1/PurchasingAPI/GetPendingFreightOrderCount", request, token);
        }

        /// <summary>
        /// Paged search: the filter travels inside CorePagedRequest and the matches come back
        /// inside PagedResponse.
        /// </summary>
        public async Task<PagedResponse<List<PTOMPartDetails>>> SearchPTOMPartList(CorePagedRequest<PTOMPartFilter> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PTOMPartDetails>>, CorePagedRequest<PTOMPartFilter>>("api/v1/PurchasingAPI/SearchPTOMPartList", request, token);
        }

        /// <summary>
        /// The ids are posted as a JSON array body rather than as path segments, so any number of
        /// ids goes in one call; an empty list is still posted.
        /// </summary>
        public async Task<List<PTOMPartDetails>> GetPTOMPartListById(List<string> request, CancellationToken token)
        {
            return await PostAsJSon<List<PTOMPartDetails>, List<string>>("api/v1/PurchasingAPI/GetPTOMPartListById", request, token);
        }

        /// <summary>
        /// Posts the whole list in one request and reads back a single bool for the batch.
        /// </summary>
        public async Task<bool> SavePTOMPartTypeAndCategory(List<PTOMVesselInventoryEquipmentMain> partTypeAndCategoryDetailsList, CancellationToken token)
        {
            return await PostAsJSon<bool, List<PTOMVesselInventoryEquipmentMain>>("api/v1/PurchasingAPI/SavePTOMPartTypeAndCategory", partTypeAndCategoryDetailsList, token);
        }

        /// <summary>
        /// The reply is wrapped in UpdateResponse around a CompanyCurrency, so callers get the
        /// saved currency back in the response.
        /// </summary>
        public async Task<UpdateResponse<CompanyCurrency>> SaveCompanyCurrency(SaveCompanyCurrencyRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CompanyCurrency>, SaveCompanyCurrencyRequest>("api/v1/PurchasingAPI/SaveCompanyCurrency", request, token);
        }

        /// <summary>
        /// Same UpdateResponse wrapping as SaveCompanyCurrency, but parameterized with Lookup
        /// instead of a dedicated contract type.
        /// </summary>
        public async Task<UpdateResponse<Lookup>> SaveCompanyContracts(SaveCompanyContractsRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<Lookup>, SaveCompanyContractsRequest>("api/v1/PurchasingAPI/SaveCompanyContracts", request, token);
        }
    }
}
