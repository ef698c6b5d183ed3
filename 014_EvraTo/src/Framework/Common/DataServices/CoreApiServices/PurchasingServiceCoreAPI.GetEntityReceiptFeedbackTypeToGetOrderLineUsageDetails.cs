/*
 * Gives the purchasing client one typed call per server operation under the relative path
 * api/v1/PurchasingAPI/. Most calls pass a request object to the inherited PostAsJSon helper, or
 * only a path to the inherited Get helper, and return that helper's typed result unchanged. None
 * of these methods reads or writes a field, so the calls share no state and can be made in any
 * order. Three members build on others. GetBuyerOrderSummary and GetBuyersOrdersInProgress turn
 * plain arguments into a request and forward it. GetBuyerOrdersSummaryAsync loops over order
 * types, calls the outstanding-buyers operation once per type and keeps only one answer.
 */
using Newtonsoft.Json;
using EvraTo.Framework.Common.Model.Purchasing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Purchasing;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.EntityCatalogue;


namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The order type id is interpolated as the last path segment, so a null id leaves the path
        /// ending in "GetEntityReceiptFeedbackType/".
        /// </summary>
        public async Task<List<EntityReceiptFeedbackType>> GetEntityReceiptFeedbackType(string orderTypeId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetEntityReceiptFeedbackType/{orderTypeId}";

            // The Get helper takes the token first and the path second, the reverse of PostAsJSon,
            // which takes path, request, then token.
            var response = await Get<List<EntityReceiptFeedbackType>>(token, uri);

            // The result is returned as is with no null check, so whatever Get yields for an empty
            // answer reaches the caller.
            return response;
        }

        public async Task<EntityGoodsReceiptHeaderDetail> GetEntityGoodsReceipt(EntityGoodsReceiptDetailRequest request, CancellationToken token)
        {
            // PostAsJSon's first type argument is the result type and its second is the request
            // type; every PostAsJSon wrapper in this class keeps that order and passes path,
            // request and token in that sequence.
            return await PostAsJSon<EntityGoodsReceiptHeaderDetail, EntityGoodsReceiptDetailRequest>("api/v1/PurchasingAPI/GetEntityGoodsReceipt", request, token);
        }
        public async Task<List<EntityInventoryLocation>> GetEntityInventoryLocations(GetEntityInventoryLocationsRequest request, CancellationToken token)
        {
            // Returns the inventory locations list directly; the request object is passed through
            // untouched.
            return await PostAsJSon<List<EntityInventoryLocation>, GetEntityInventoryLocationsRequest>("api/v1/PurchasingAPI/GetEntityInventoryLocations", request, token);

        }
        /// <summary>
        /// Returns a single EntityServiceRequest, not a list, for the given request.
        /// </summary>
        public async Task<EntityServiceRequest> GetEntityServiceHeaderDetailByCoyIdAndOrderNo(GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityServiceRequest, GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest>("api/v1/PurchasingAPI/GetEntityServiceHeaderDetailByCoyIdAndOrderNo", request, token);
        }
        /// <summary>
        /// Gives one list of invoicing summaries per request; the call is made once and not paged
        /// here.
        /// </summary>
        public async Task<List<EntitySummaryPOInvoicing>> GetEntitySummaryPoInvoicing(GetEntitySummaryPoInvoicingRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySummaryPOInvoicing>, GetEntitySummaryPoInvoicingRequest>("api/v1/PurchasingAPI/GetEntitySummaryPoInvoicing", request, token);
        }
        public async Task<EntityEditInvoiceDetail> GetEntityInvoiceDetail(GetEntityInvoiceDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityEditInvoiceDetail, GetEntityInvoiceDetailRequest>("api/v1/PurchasingAPI/GetEntityInvoiceDetail", request, token);
        }
        public async Task<List<EntityOrderWithSupplierInvoice>> GetEntitySupplierInvoicesByOrder(GetEntitySupplierInvoicesByOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityOrderWithSupplierInvoice>, GetEntitySupplierInvoicesByOrderRequest>("api/v1/PurchasingAPI/GetEntitySupplierInvoicesByOrder", request, token);
        }
        /// <summary>
        /// This call and GetEntityCategoriesByCatalogId below take different request types,
        /// AvailableCatalogRequest and AvailableEntCatalogRequest, although both return Lookup
        /// lists.
        /// </summary>
        public async Task<List<Lookup>> GetEquipmentsByCatalogId(AvailableCatalogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, AvailableCatalogRequest>("api/v1/PurchasingAPI/GetEquipmentsByCatalogId", request, token);
        }
        /// <summary>
        /// Carries no request object, only the path and the token, so nothing from this caller can
        /// vary the result.
        /// </summary>
        public async Task<List<Lookup>> GetIHMProviders(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetIHMProviders");
        }
        public async Task<List<Lookup>> GetEntityTechnicalDocumentCategory(GetEntityTechnicalDocumentCategoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntityTechnicalDocumentCategoryRequest>("api/v1/PurchasingAPI/GetEntityTechnicalDocumentCategory", request, token);
        }
        public async Task<List<Lookup>> GetEntityOrderNoteTypes(GetEntityOrderNoteTypesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntityOrderNoteTypesRequest>("api/v1/PurchasingAPI/GetEntityOrderNoteTypes", request, token);
        }
        public async Task<List<Lookup>> GetEntityCategoriesByCatalogId(AvailableEntCatalogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, AvailableEntCatalogRequest>("api/v1/PurchasingAPI/GetEntityCategoriesByCatalogId", request, token);
        }
        public async Task<List<Lookup>> GetEntitySectionsByCatalogId(GetEntitySectionsByCatalogIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntitySectionsByCatalogIdRequest>("api/v1/PurchasingAPI/GetEntitySectionsByCatalogId", request, token);
        }
        /// <summary>
        /// The ...ById lookups from here down to GetAuxiliaryDetailByEinId each send their own
        /// request type to the endpoint of the same name; the id kinds are used as they stand.
        /// </summary>
        public async Task<List<Lookup>> GetEntityAuxiliaryDetailByEolId(GetEntityAuxiliaryDetailByEolIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntityAuxiliaryDetailByEolIdRequest>("api/v1/PurchasingAPI/GetEntityAuxiliaryDetailByEolId", request, token);
        }
        public async Task<List<Lookup>> GetEntityAuxiliaryDetailByIedId(GetEntityAuxiliaryDetailByIedIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntityAuxiliaryDetailByIedIdRequest>("api/v1/PurchasingAPI/GetEntityAuxiliaryDetailByIedId", request, token);
        }
        public async Task<List<Lookup>> GetEntCompRecoveryAuxDetailByErdId(GetEntCompRecoveryAuxDetailByErdIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetEntCompRecoveryAuxDetailByErdIdRequest>("api/v1/PurchasingAPI/GetEntCompRecoveryAuxDetailByErdId", request, token);
        }
        public async Task<List<Lookup>> GetTaxCodesByCoyId(GetTaxCodesByCoyIdRequest request, CancellationToken token)
        {
			return await PostAsJSon<List<Lookup>, GetTaxCodesByCoyIdRequest>("api/v1/PurchasingAPI/GetTaxCodesByCoyId", request, token);
		}
        public async Task<List<Lookup>> GetAuxiliaryDetailByEinId(GetAuxiliaryDetailByEinIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetAuxiliaryDetailByEinIdRequest>("api/v1/PurchasingAPI/GetAuxiliaryDetailByEinId", request, token);
        }
        /// <summary>
        /// Unlike the lookups above, this returns PurchasingAttributeLookupCodeDetail items rather
        /// than plain Lookup entries.
        /// </summary>
        public async Task<List<PurchasingAttributeLookupCodeDetail>> GetPurchAttributeByLookupCode(GetPurchAttributeByLookupCodeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PurchasingAttributeLookupCodeDetail>, GetPurchAttributeByLookupCodeRequest>("api/v1/PurchasingAPI/GetPurchAttributeByLookupCode", request, token);
        }

        /// <summary>
        /// Returns GroupedItemSummary rows for the filtered order preview.
        /// </summary>
        public async Task<List<GroupedItemSummary>> GetFilteredOrderPreviewGroupInfo(GetFilteredOrderPreviewGroupInfoRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GroupedItemSummary>, GetFilteredOrderPreviewGroupInfoRequest>("api/v1/PurchasingAPI/GetFilteredOrderPreviewGroupInfo", request, token);
        }

		/// <summary>
		/// Has its own request type and endpoint, separate from GetBuyerVesselsOrderSummary below,
		/// although both return BuyerVesselsOrderSummary lists.
		/// </summary>
		public async Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselOrderSummary(GetBuyerVesselOrderSummaryRequest request, CancellationToken token)
		{
			return await PostAsJSon<List<BuyerVesselsOrderSummary>, GetBuyerVesselOrderSummaryRequest>("api/v1/PurchasingAPI/GetBuyerVesselOrderSummary", request, token);
		}

        public async Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselsOrderSummary(GetBuyerVesselsOrderSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BuyerVesselsOrderSummary>, GetBuyerVesselsOrderSummaryRequest>("api/v1/PurchasingAPI/GetBuyerVesselsOrderSummary", request, token);
        }

        /// <summary>
        /// Reuses GetBuyerVesselsOrderSummaryRequest but targets the outstanding-orders endpoint,
        /// so one request object can be sent to either this call or GetBuyerVesselsOrderSummary.
        /// </summary>
        public async Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselsOutstandingOrdersSummary(GetBuyerVesselsOrderSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BuyerVesselsOrderSummary>, GetBuyerVesselsOrderSummaryRequest>("api/v1/PurchasingAPI/GetBuyerVesselsOutstandingOrdersSummary", request, token);
        }

        /// <summary>
        /// The vessels with orders of a buyer (blank: of all buyers) as the superintendent's
        /// procurement widget asks for them.
        /// </summary>
        public async Task<List<BuyerVesselsOrderSummary>> GetBuyerOrderSummary(string buyerId, bool isSuperintendent, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes> status, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes, CancellationToken token)
        {
            // Copies the four arguments into BuyerId, IsSuperintendent, Status and Type and
            // forwards the request through GetBuyerVesselsOrderSummary, so it reaches that same
            // endpoint. Null status or type lists are passed along as null, and the token is
            // passed through.
            return await GetBuyerVesselsOrderSummary(new GetBuyerVesselsOrderSummaryRequest { BuyerId = buyerId, IsSuperintendent = isSuperintendent, Status = status, Type = orderTypes }, token);
        }

        public async Task<List<BuyerOrdersSummary>> GetAllBuyersAssignedOrderSummary(CancellationToken token)
        {
            // A GET with no arguments beyond the path; the same holds for
            // GetUserSubordinatesSummary below.
            return await Get<List<BuyerOrdersSummary>>(token, "api/v1/PurchasingAPI/GetAllBuyersAssignedOrderSummary");
        }

        public async Task<List<BuyerOrdersSummary>> GetUserSubordinatesSummary(CancellationToken token)
        {
            return await Get<List<BuyerOrdersSummary>>(token, "api/v1/PurchasingAPI/GetUserSubordinatesSummary");
        }

        public async Task<List<BuyerOrdersSummary>> GetOutstandingBuyersCountForPurchasingManager(EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest request, CancellationToken token)
        {
            // The request type is written fully qualified. GetBuyerOrdersSummaryAsync calls this
            // method once for each order type it is given.
            return await PostAsJSon<List<BuyerOrdersSummary>, EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest>("api/v1/PurchasingAPI/GetOutstandingBuyersCountForPurchasingManager", request, token);
        }

        public async Task<string> GetSupplierOrderNotes(GetSupplierOrderNotesRequest request, CancellationToken token)
        {
            // The result is a single string, not a list of notes.
            return await PostAsJSon<string, GetSupplierOrderNotesRequest>("api/v1/PurchasingAPI/GetSupplierOrderNotes", request, token);
        }

        public async Task<List<CatalogueSystemareaDetail>> GetCatalogueMappedSystemArea(GetCatalogueMappedSystemAreaRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CatalogueSystemareaDetail>, GetCatalogueMappedSystemAreaRequest>("api/v1/PurchasingAPI/GetCatalogueMappedSystemArea", request, token);
        }
        /// <summary>
        /// Returns the history rows for an order line as one list.
        /// </summary>
        public async Task<List<OrderLineHistory>> GetOrderLineHistory(GetOrderLineHistoryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderLineHistory>, GetOrderLineHistoryRequest>("api/v1/PurchasingAPI/GetOrderLineHistory", request, token);
        }
        public async Task<List<OrderWithSupplierInvoice>> GetSupplierInvoicesByOrder(GetSupplierInvoicesByOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<OrderWithSupplierInvoice>, GetSupplierInvoicesByOrderRequest>("api/v1/PurchasingAPI/GetSupplierInvoicesByOrder", request, token);
        }
        public async Task<OrderDeliveryDetails> GetCurrentOrderDeliveryDetail(GetCurrentOrderDeliveryDetailRequest request, CancellationToken token)
        {
            // Returns a single OrderDeliveryDetails object for the request.
            return await PostAsJSon<OrderDeliveryDetails, GetCurrentOrderDeliveryDetailRequest>("api/v1/PurchasingAPI/GetCurrentOrderDeliveryDetail", request, token);

        }
        /// <summary>
        /// The request type is named GetPOSummaryDeliveryDetail, without a Request suffix, and is
        /// used as it stands.
        /// </summary>
        public async Task<PurchaseOrderSummaryDeliveryDetail> GetPOSummaryDeliveryDetail(GetPOSummaryDeliveryDetail request, CancellationToken token)
		{
			return await PostAsJSon<PurchaseOrderSummaryDeliveryDetail, GetPOSummaryDeliveryDetail>("api/v1/PurchasingAPI/GetPOSummaryDeliveryDetail", request, token);
        }
        public async Task<List<VesselMemoSummary>> GetVesselMemoSummary(GetVesselMemoSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<VesselMemoSummary>, GetVesselMemoSummaryRequest>("api/v1/PurchasingAPI/GetVesselMemoSummary", request, token);
        }

        public async Task<List<BuyerOrdersSummary>> GetBuyerOrdersForManager(GetBuyerOrdersForManagerRequest request, CancellationToken token)
        {
            // Shared endpoint: GetBuyersOrdersInProgress below forwards here with only order types
            // set.
            return await PostAsJSon<List<BuyerOrdersSummary>, GetBuyerOrdersForManagerRequest>("api/v1/PurchasingAPI/GetBuyerOrdersForManager", request, token);
        }

        /// <summary>
        /// Uses its own request type but returns the same BuyerVesselsOrderSummary shape as the
        /// buyer vessel calls.
        /// </summary>
        public async Task<List<BuyerVesselsOrderSummary>> GetSuperintendentVesselOrderSummary(GetSuperintendentVesselSummaryRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<BuyerVesselsOrderSummary>, GetSuperintendentVesselSummaryRequest>("api/v1/PurchasingAPI/GetSuperintendentVesselOrderSummary", request, token);
        }

        public Task<List<BuyerOrdersSummary>> GetBuyersOrdersInProgress(List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes, CancellationToken token)
        {
            // Not async, so the task from GetBuyerOrdersForManager is returned without being
            // awaited. Only OrderTypes is set on the request, and every other member keeps its
            // default value.
            return GetBuyerOrdersForManager(new GetBuyerOrdersForManagerRequest { OrderTypes = orderTypes }, token);
        }

        /// <summary>
        /// Asked type by type, as the homepage's outstanding-orders widget does: small stores are
        /// asked as no type with IsSmallStoreOnly, and only when no other type gave buyers; a
        /// later type's answer replaces an earlier one.
        /// </summary>
        public async Task<List<BuyerOrdersSummary>> GetBuyerOrdersSummaryAsync(string approvalAuthority, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes)
        {
            // Null stands for "no answer yet". The small-stores branch tests this, and the return
            // statement maps it to an empty list.
            List<BuyerOrdersSummary> orders = null;
            // The null-coalescing empty list means a null orderTypes makes no calls at all and the
            // method returns an empty list.
            foreach (var orderType in orderTypes ?? new List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType>())
            {
                // Every type other than SmallStores makes a call and overwrites orders. For
                // example, with types [A, B] only B's answer is returned and A's is discarded.
                if (orderType != EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType.SmallStores)
                {
                    // The method takes no token, so CancellationToken.None is passed and callers
                    // cannot cancel these requests. The calls are awaited one after another, never
                    // in parallel.
                    orders = await GetOutstandingBuyersCountForPurchasingManager(new EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest { ApprovalAuthority = approvalAuthority, OrderType = orderType }, CancellationToken.None);
                }
                else if (orders == null)
                {
                    // Sends OrderType Undefined together with IsSmallStoreOnly true, not
                    // SmallStores itself, to the same endpoint as the other types.
                    orders = await GetOutstandingBuyersCountForPurchasingManager(new EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest { ApprovalAuthority = approvalAuthority, OrderType = EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType.Undefined, IsSmallStoreOnly = true }, CancellationToken.None);
                }
            }
            // A null result, from no types or only null answers, becomes an empty list, so this
            // method never returns null.
            return orders ?? new List<BuyerOrdersSummary>();
        }
		public async Task<string> GetOrderAccountCodeDescription(GetOrderAccountCodeDescriptionRequest request, CancellationToken token)
		{
			// Returns the account code description as a single string.
			return await PostAsJSon<string, GetOrderAccountCodeDescriptionRequest>("api/v1/PurchasingAPI/GetOrderAccountCodeDescription", request, token);
		}
		public async Task<OrderPickUpFromDetails> GetPickUpFromDetailsByOrder(GetPickUpFromDetailsByOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderPickUpFromDetails, GetPickUpFromDetailsByOrderRequest>("api/v1/PurchasingAPI/GetPickUpFromDetailsByOrder", request, token);
        }
        /// <summary>
        /// Returns the bool given by the helper for the currency change request.
        /// </summary>
        public async Task<bool> ChangeSupplierOrderCurrency(ChangeSupplierOrderCurrencyRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ChangeSupplierOrderCurrencyRequest>("api/v1/PurchasingAPI/ChangeSupplierOrderCurrency", request, token);
        }
        /// <summary>
        /// The request and the result share the SaveCatalogueRequest type, so the answer comes back
        /// in the same shape as what was sent.
        /// </summary>
        public async Task<SaveCatalogueRequest> AddEditCatalogueDetails(SaveCatalogueRequest request, CancellationToken token)
        {
            return await PostAsJSon<SaveCatalogueRequest, SaveCatalogueRequest>("api/v1/PurchasingAPI/AddEditCatalogueDetails", request, token);
        }
        public async Task<PurchaseOrderSplitResponse> SplitPurchaseOrder(SplitPurchaseOrderRequest request, CancellationToken token)
        {
            // The split result comes back as a PurchaseOrderSplitResponse, not as a bool.
            return await PostAsJSon<PurchaseOrderSplitResponse, SplitPurchaseOrderRequest>("api/v1/PurchasingAPI/SplitPurchaseOrder", request, token);
        }
		public async Task<bool> CheckOrderCanSmartSplit(CheckOrderCanSmartSplitRequest request, CancellationToken token)
		{
			// Like CheckSupplierExistsInPO and CheckOrderCanRollback below, this check returns a
			// bool from the helper.
			return await PostAsJSon<bool, CheckOrderCanSmartSplitRequest>("api/v1/PurchasingAPI/CheckOrderCanSmartSplit", request, token);
		}
		public async Task<PurchaseOrderIdentifier> CopyOrder(CopyOrderDetailRequest request, CancellationToken token)
		{
			// The copy returns a PurchaseOrderIdentifier, the same type that
			// GetFreightOrderListByPO returns in a list.
			return await PostAsJSon<PurchaseOrderIdentifier, CopyOrderDetailRequest>("api/v1/PurchasingAPI/CopyOrder", request, token);
		}
        public async Task<bool> AuthoriseQuote(AuthoriseQuoteRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, AuthoriseQuoteRequest>("api/v1/PurchasingAPI/AuthoriseQuote", request, token);
        }

		public async Task<List<FreightReadyPurchaseOrder>> SearchFreightReadyPurchaseOrders(SearchFreightReadyPurchaseOrdersRequest request, CancellationToken token)
		{
			// Searches freight-ready orders with the criteria carried in the request.
			return await PostAsJSon<List <FreightReadyPurchaseOrder>, SearchFreightReadyPurchaseOrdersRequest>("api/v1/PurchasingAPI/SearchFreightReadyPurchaseOrders", request, token);
		}

		public async Task<bool> CheckSupplierExistsInPO(CheckSupplierExistsInPORequest request, CancellationToken token)
		{
			return await PostAsJSon<bool, CheckSupplierExistsInPORequest>("api/v1/PurchasingAPI/CheckSupplierExistsInPO", request, token);
		}

		public async Task<OrderDetails> GetOrderDetails(GetOrderDetailsRequest request, CancellationToken token)
		{
			// Returns a single OrderDetails object for the request.
			return await PostAsJSon<OrderDetails, GetOrderDetailsRequest>("api/v1/PurchasingAPI/GetOrderDetails", request, token);
		}
		public async Task<OrderInvoiceDeliveryDetail> GetOrderInvoiceDeliveryDetail(GetOrderInvoiceDeliveryDetailRequest request, CancellationToken token)
		{
			return await PostAsJSon<OrderInvoiceDeliveryDetail, GetOrderInvoiceDeliveryDetailRequest> ("api/v1/PurchasingAPI/GetOrderInvoiceDeliveryDetail", request, token);
		}

		public async Task<List<PurchaseOrderIdentifier>> GetFreightOrderListByPO(GetFreightOrderListByPORequest request, CancellationToken token)
		{
			// Returns only identifiers of the freight orders, not their full details.
			return await PostAsJSon<List<PurchaseOrderIdentifier>, GetFreightOrderListByPORequest>("api/v1/PurchasingAPI/GetFreightOrderListByPO", request, token);
		}

		public async Task<List<WarehouseOrderDetails>> GetOrdersByVesselWarehouse(GetOrdersByVesselWarehouseRequest request, CancellationToken token)
		{
			// This call and GetOrdersByVesselSupplier below return WarehouseOrderDetails lists
			// from two different endpoints with different request types.
			return await PostAsJSon<List<WarehouseOrderDetails>, GetOrdersByVesselWarehouseRequest>("api/v1/PurchasingAPI/GetOrdersByVesselWarehouse", request, token);
		}

		public async Task <List<WarehouseOrderDetails>> GetOrdersByVesselSupplier (GetOrdersByVesselSupplierRequest request, CancellationToken token)
		{
			return await PostAsJSon<List<WarehouseOrderDetails>, GetOrdersByVesselSupplierRequest>("api/v1/PurchasingAPI/GetOrdersByVesselSupplier", request, token);
		}

		public async Task<Lookup> GetDefaultFreightCodeByVessel (GetDefaultFreightCodeByVesselRequest request, CancellationToken token)
		{
			// Returns a single Lookup as the vessel's default freight code rather than a list.
			return await PostAsJSon<Lookup, GetDefaultFreightCodeByVesselRequest>("api/v1/PurchasingAPI/GetDefaultFreightCodeByVessel", request, token);
		}

		public async Task<List<CompanyDeliveryAddress>> GetDeliveryAddressesByCompanyId (GetDeliveryAddressesByCompanyIdRequest request, CancellationToken token)
		{
			// Returns all delivery addresses for the request as a list. GetDeliveryAddressByDeaId
			// below returns a single CompanyDeliveryAddress instead.
			return await PostAsJSon<List<CompanyDeliveryAddress>, GetDeliveryAddressesByCompanyIdRequest> ("api/v1/PurchasingAPI/GetDeliveryAddressesByCompanyId", request, token);
		}

		public async Task<CompanyDeliveryAddress> GetDeliveryAddressByDeaId (GetDeliveryAddressByDeaIdRequest request, CancellationToken token)
		{
			return await PostAsJSon<CompanyDeliveryAddress, GetDeliveryAddressByDeaIdRequest> ("api/v1/PurchasingAPI/GetDeliveryAddressByDeaId", request, token);
		}

		public async Task<bool> CheckOrderCanRollback (CheckOrderCanRollbackRequest request, CancellationToken token)
		{
			return await PostAsJSon<bool, CheckOrderCanRollbackRequest> ("api/v1/PurchasingAPI/CheckOrderCanRollback", request, token);
		}
		public async Task<List<WarehouseDetails>> GetWarehousesByVessel(GetWarehousesByVesselRequest request, CancellationToken token)
		{
			// Returns the vessel's warehouses as WarehouseDetails. GetVesselOrdersByWareHouse
			// below returns orders grouped under VesselOrdersByWarehouseResponse.
			return await PostAsJSon<List<WarehouseDetails>, GetWarehousesByVesselRequest>("api/v1/PurchasingAPI/GetWarehousesByVessel", request, token);
		}

		public async Task<List<VesselOrdersByWarehouseResponse>> GetVesselOrdersByWareHouse(GetVesselOrdersByWareHouseRequest request, CancellationToken token)
		{
			return await PostAsJSon<List<VesselOrdersByWarehouseResponse>, GetVesselOrdersByWareHouseRequest>("api/v1/PurchasingAPI/GetVesselOrdersByWareHouse", request, token);
		}

		public async Task<CreateInvoiceOrderDetails> GetOrderDetailsToCreateInvoice(GetOrderDetailsToCreateInvoiceRequest request, CancellationToken token)
		{
			// Returns one CreateInvoiceOrderDetails object to build an invoice from.
			return await PostAsJSon<CreateInvoiceOrderDetails, GetOrderDetailsToCreateInvoiceRequest>("api/v1/PurchasingAPI/GetOrderDetailsToCreateInvoice", request, token);
		}
		public async Task<List<OrderLineUsageDetails>> GetOrderLineUsageDetails(GetOrderLineUsageDetailsRequest request, CancellationToken token)
		{
			// Returns usage rows for order lines as one list.
			return await PostAsJSon<List<OrderLineUsageDetails>, GetOrderLineUsageDetailsRequest>("api/v1/PurchasingAPI/GetOrderLineUsageDetails", request, token);
		}

	}
}
