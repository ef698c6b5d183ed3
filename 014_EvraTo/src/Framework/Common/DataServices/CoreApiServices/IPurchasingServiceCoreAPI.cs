/*
 * Declares one asynchronous contract through which framework code asks the purchasing data
 * services for lookups, orders, suppliers, catalogues, companies, inventory, invoices and freight,
 * and through which it saves changes to them. Every member returns a Task, and all but one take a
 * CancellationToken as their last parameter. Paged reads pair a CorePagedRequest<TFilter> with a
 * PagedResponse<List<T>>. Checks return bool, and many writes wrap their result in
 * UpdateResponse<T>. Many capabilities appear twice, once in a plain form and once in an
 * Entity-prefixed form with its own request and result types, so the two families cannot be
 * swapped for each other. The interface holds no state and imposes no call order; any sequence
 * comes from how callers chain one member's result into another's request.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using System.Security.Cryptography.X509Certificates;
    using EvraTo.Contracts.Custom.Purchasing;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Contracts.Custom.EntityCatalogue;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using Model.Common;
    using Model.Catalogue;
    using Framework.Common.Model.Marine.PMSOrders;
    using EvraTo.Contracts.Custom.Catalogue;
    using System.Runtime.CompilerServices;
    using EvraTo.Framework.Common.Model.SalesOrder;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using System.Security.Policy;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Contracts.Custom.Common;
    using OrderLineDetail = EvraTo.Contracts.Custom.PlannedMaintenance.OrderLineDetail;
    using UserDetails = EvraTo.Framework.Common.Model.Crew.UserDetails;
    using LinkedModuleDetailRequest = EvraTo.Contracts.Custom.Common.LinkedModuleDetailRequest;
    using LinkedOrderRequisitionDetail = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrderRequisitionDetail;
    using OrderMemoDetail = EvraTo.Contracts.Custom.PlannedMaintenance.OrderMemoDetail;

    /// <summary>
    /// Callers depend on this interface rather than on a concrete client, so any implementation can
    /// be substituted without changing them. The using aliases above fix which OrderLineDetail,
    /// UserDetails, LinkedModuleDetailRequest, LinkedOrderRequisitionDetail and OrderMemoDetail the
    /// signatures mean, because more than one imported namespace could otherwise supply those
    /// simple names.
    /// </summary>
    public interface IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// This member and the four after it take nothing but the token, so no caller input narrows
        /// the List&lt;Lookup&gt; they return. Any filtering depends entirely on the
        /// implementation.
        /// </summary>
        Task<List<Lookup>> GetSupplierCategory(CancellationToken token);
        Task<List<Lookup>> GetSupplierCommodityTypes(CancellationToken token);
        Task<List<Lookup>> GetContractSupplierTypes(CancellationToken token);
        Task<List<Lookup>> GetTransportModes(CancellationToken token);
        Task<List<Lookup>> GetSupplierQuoteTypes(CancellationToken token);
        /// <summary>
        /// This is the first Lookup reader whose list is narrowed by a request object. The same
        /// List&lt;Lookup&gt; shape serves the company, section, equipment, tax-code and auxiliary
        /// lookups further down, so one drop-down binding can display any of them.
        /// </summary>
        Task<List<Lookup>> SearchProjectsByDescription(SearchProjectsByDescriptionRequest request, CancellationToken token);
        /// <summary>
        /// This is the Entity counterpart of GetOrderInvoiceDeliveryDetail. Its request and result
        /// types are separate, so a plain order's delivery detail cannot be passed where this one
        /// is expected.
        /// </summary>
        Task<EntityPOInvoiceDeliveryDetail> GetEntityPOInvoiceDeliveryDetail(GetEntityPOInvoiceDeliveryDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes a bare string id where most neighbours take a request object.
        /// GetEntityPOInvoiceDetailLines and GetOrderLineDetailsForPOInvoice return the same
        /// List&lt;EntityPOInvoiceOrderLineDetail&gt;, so the three routes yield rows that the same
        /// code can consume.
        /// </summary>
        Task<List<EntityPOInvoiceOrderLineDetail>> GetInvoiceDetailsByEicId(string eicId, CancellationToken token);
        /// <summary>
        /// Page and filter travel together in
        /// CorePagedRequest&lt;ProcurementLandingPageOrderFilter&gt;. The row type
        /// PurchaseOrderSearchResponse is shared with SearchPurchaseOrdersPaged and the unpaged
        /// GetOutstandingPurchaseOrders, so rows from all three fit one grid.
        /// </summary>
        Task<PagedResponse<List<PurchaseOrderSearchResponse>>> GetProcurementDashboardOrder(CorePagedRequest<ProcurementLandingPageOrderFilter> request, CancellationToken token);
        /// <summary>
        /// The parameter is named searchParameters, not request. The plain-order twin is
        /// CheckSupplierExistsInPO, which has its own request type.
        /// </summary>
        Task<bool> CheckSupplierExistsInEntityPO(CheckSupplierExistsInEntityPORequest searchParameters, CancellationToken token);
        /// <summary>
        /// This is the Entity form of GetSummaryPoSupplier, which returns
        /// SummaryPurchaseOrderSupplier. The two summary types are distinct.
        /// </summary>
        Task<SummaryEntityPOSupplier> GetSummaryEntityPoSupplier(GetSummaryEntityPoSupplierRequest request, CancellationToken token);
        /// <summary>
        /// Takes a raw List&lt;string&gt; of supplier order ids rather than a request object. An
        /// empty list is a valid argument as far as the signature goes, and what it yields depends
        /// on the implementation.
        /// </summary>
        Task<List<EntityRFQSupplierDetail>> GetEntityRFQSupplierList(List<string> supplierOrderIds, CancellationToken token);
        Task<List<Lookup>> GetServicesByCompanyId(GetServicesByCompanyIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetContractsByCompanyId(GetContractsByCompanyIdRequest request, CancellationToken token);
        /// <summary>
        /// The PurchaseOrderTextDetail read here is the same type that SearchPOTextDetail pages and
        /// that AddEditPOTextDetails accepts. A fetched detail can therefore be edited and sent
        /// straight back, while DeletePOTextDetail needs only its string id.
        /// </summary>
        Task<PurchaseOrderTextDetail> GetPOTextDetailById(GetPOTextDetailByIdRequest request, CancellationToken token);
        /// <summary>
        /// Shares the element type WarehouseDetails with GetWarehousesByVessel, so both warehouse
        /// lists can feed the same selector.
        /// </summary>
        Task<List<WarehouseDetails>> GetWarehousesForPurchaseOrders(GetWarehousesForPurchaseOrdersRequest request, CancellationToken token);
        Task<List<EntityPOReceiptOrderLineDetailResponse>> GetEntityPOReceiptOrderLineDetail(GetEntityPOReceiptOrderLineDetailRequest request, CancellationToken token);
        Task<PartDetail> GetVesselPartDetail(GetVesselPartDetailRequest request, CancellationToken token);
        /// <summary>
        /// The parameter keeps the name pendingOrderDetailRequest. Callers using named arguments
        /// must spell it that way.
        /// </summary>
        Task<List<PendingOrderDetailResponse>> GetPendingOrdersByInventoryId(PendingOrderDetailRequest pendingOrderDetailRequest, CancellationToken token);
        /// <summary>
        /// The parameter is named componentId. Callers using named arguments must use that name,
        /// whatever the method name suggests.
        /// </summary>
        Task<EntityMappedComponentDetail> GetEntityComponentDetailsByEppId(string componentId, CancellationToken token);
        /// <summary>
        /// The method name is spelled GetEntitySpareStatisitcs, and the request type
        /// GetEntitySpareStatisitcsRequest matches it. Implementations and callers must use that
        /// exact spelling.
        /// </summary>
        Task<EntitySpareStatistic> GetEntitySpareStatisitcs(GetEntitySpareStatisitcsRequest request, CancellationToken token);
        /// <summary>
        /// This is one of three string-keyed spare-part readers, and each returns a different type:
        /// ENTInventorySparepartDetails here, EntityInventorySparePartDetail from
        /// GetEntitySparePartDetails and EntitySparePartDetail? from GetEntitySparePartDetail.
        /// SaveEntSparePartDetail returns this same ENTInventorySparepartDetails inside an
        /// UpdateResponse.
        /// </summary>
        Task<ENTInventorySparepartDetails> GetSparePartDetailsByEpiId(string entityInventoryId, CancellationToken token);
        Task<List<DuplicateEntitySpareDetailResponse>> GetDuplicateEntitySpareDetail(DuplicateEntitySpareDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes a request object, whereas GetSparePartDetailsByEpiId takes the id as a plain
        /// string.
        /// </summary>
        Task<List<EntityStockAuditLogDetail>> GetStockAuditLogsByEpiId(GetStockAuditLogsByEpiIdRequest request, CancellationToken token);
        Task<List<EntityStockPurchaseOrderDetail>> GetPurchaseOrderListByEpiId(GetPurchaseOrderListByEpiIdRequest request, CancellationToken token);
        /// <summary>
        /// Differs from GetEntitySparePartDetail further down by one letter in the name and by its
        /// return type; only the other one is annotated as nullable. The parameter name
        /// EntityInventoryId starts with a capital letter.
        /// </summary>
        Task<EntityInventorySparePartDetail> GetEntitySparePartDetails(string EntityInventoryId, CancellationToken token);
        /// <summary>
        /// The InventoryMovementDetails returned here is the same type SaveInventoryMovementDetails
        /// accepts. A caller can load, change and save it, receiving an
        /// UpdateResponse&lt;string&gt; from the save.
        /// </summary>
        Task<InventoryMovementDetails> GetInventoryMovementDetailsByProduct(GetInventoryMovementDetailsByProductRequest request, CancellationToken token);
        /// <summary>
        /// This reader and GetEntityCatalogueSupplierDetails take the same catalogueId string and
        /// return the same List&lt;EntCatalogueSupplierDetails&gt;.
        /// GetEntCatalogueSupplierDetailsById returns one element of that type.
        /// </summary>
        Task<List<EntCatalogueSupplierDetails>> GetEntityCatalogueMappedSuppliers(string catalogueId, CancellationToken token);
        Task<EntCatalogueSupplierDetails> GetEntCatalogueSupplierDetailsById(GetEntCatalogueSupplierDetailsByIdRequest request, CancellationToken token);
        Task<List<EntCatalogueSupplierDetails>> GetEntityCatalogueSupplierDetails(string catalogueId, CancellationToken token);
        /// <summary>
        /// Returns the same element type as the paged GetEntityCatalogItemByCatalogIdPaged, but the
        /// whole list in one call.
        /// </summary>
        Task<List<EntityCatalogItemSectionDetail>> GetEntityCatalogSectionListByCatalogId(string catalogId, CancellationToken token);
        /// <summary>
        /// EntCatalogueHeaderDetail is also the row type of the paged GetEntityCatalogueList and
        /// the input to EntSaveCatalogueHeaderDetail, so a header read here can be saved back
        /// unchanged in type.
        /// </summary>
        Task<EntCatalogueHeaderDetail> GetEntityCatalogueDetailById(string catalogueId, CancellationToken token);
        /// <summary>
        /// CompanySearchResponse comes back singly here, and as lists from
        /// GetCreditDaysResponsibleOffices, GetAvailableResponsibleOffice and the paged
        /// GetAttachableRelatedSuppliers.
        /// </summary>
        Task<CompanySearchResponse> GetCompanyDetailsByCoyId(GetCompanyDetailsByCoyIdRequest request, CancellationToken token);
        /// <summary>
        /// GetEntInvComparatorDetail returns the same EditEntityComparatorInvoiceDetail from a
        /// differently named string id, so both feed one edit form.
        /// </summary>
        Task<EditEntityComparatorInvoiceDetail> GetEntityUnmatchedDetailForEdit(string umiId, CancellationToken token);
        /// <summary>
        /// Reasons come back as InventoryHistoryReason, while SaveInventoryReasonCode takes
        /// InventoryHistoryReasonMain and DeleteInventoryReasonCode takes a string. A caller
        /// converts between the two types before saving.
        /// </summary>
        Task<List<InventoryHistoryReason>> GetInventoryHistoryReasons(GetInventoryHistoryReasonsRequest request, CancellationToken token);
        Task<List<EntityPOInvoiceOrderLineDetail>> GetEntityPOInvoiceDetailLines(GetEntityPOInvoiceDetailLinesRequest request, CancellationToken token);
        Task<List<EntityPOInvoiceOrderLineDetail>> GetOrderLineDetailsForPOInvoice(GetOrderLineDetailsForPOInvoiceRequest request, CancellationToken token);
        /// <summary>
        /// GroupedItemSummary is shared with the plain GetFilteredOrderPreviewGroupInfo, so group
        /// headers render the same way for both order families even though the requests differ.
        /// </summary>
        Task<List<GroupedItemSummary>> GetEntityFilteredOrderPreviewGroupInfo(GetEntityFilteredOrderPreviewGroupInfoRequest request, CancellationToken token);
        Task<SubModuleCategory> GetSubModuleCategoryById(GetSubModuleCategoryByIdRequest request, CancellationToken token);
        Task<List<EntityReceiptFeedbackType>> GetEntityReceiptFeedbackType(string orderTypeId, CancellationToken token);
        /// <summary>
        /// The plain-order counterpart is GetGoodReceipt, which returns GoodReceiptHeaderDetail.
        /// The two header types are not interchangeable.
        /// </summary>
        Task<EntityGoodsReceiptHeaderDetail> GetEntityGoodsReceipt(EntityGoodsReceiptDetailRequest request, CancellationToken token);
        /// <summary>
        /// GetSparePartDetails reuses this request type, so one GetEntityInventoryLocationsRequest
        /// can drive both calls.
        /// </summary>
        Task<List<EntityInventoryLocation>> GetEntityInventoryLocations(GetEntityInventoryLocationsRequest request, CancellationToken token);
        Task<EntityServiceRequest> GetEntityServiceHeaderDetailByCoyIdAndOrderNo(GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest request, CancellationToken token);
        Task<List<EntitySummaryPOInvoicing>> GetEntitySummaryPoInvoicing(GetEntitySummaryPoInvoicingRequest request, CancellationToken token);
        Task<EntityEditInvoiceDetail> GetEntityInvoiceDetail(GetEntityInvoiceDetailRequest request, CancellationToken token);
        Task<List<EntityOrderWithSupplierInvoice>> GetEntitySupplierInvoicesByOrder(GetEntitySupplierInvoicesByOrderRequest request, CancellationToken token);
        Task<EntityOrderDetails> GetEntityOrderDetails(GetEntityOrderDetailsRequest request, CancellationToken token);
        Task<EntCatalogueSummaryDetail> GetEntityCatalogSummaryDetail(string catalogueId, CancellationToken token);
        Task<List<Lookup>> GetCommoditiesByCompanyId(GetCommoditiesByCompanyIdRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter, so the same role lookup applies to every caller.
        /// GetUserEmailForEntityOrderAuthorization then narrows a list by an
        /// EntityOrderAuthorizationDetail.
        /// </summary>
        Task<List<Lookup>> GetRoleNameForEntityOrderAuthorization(CancellationToken token);
        /// <summary>
        /// The argument is an EntityOrderAuthorizationDetail data object rather than a type named
        /// as a request.
        /// </summary>
        Task<List<Lookup>> GetUserEmailForEntityOrderAuthorization(EntityOrderAuthorizationDetail request, CancellationToken token);
        Task<List<Lookup>> GetPTOMSystemAreaListForLookup(GetPTOMSystemAreaListForLookupRequest request, CancellationToken token);
        Task<List<Lookup>> GetSectionsByCatalogId(GetSectionsByCatalogIdRequest request, CancellationToken token);
        /// <summary>
        /// AvailableCatalogRequest is also the input of GetApplicableCatalogIds, so the equipment
        /// lookup and the applicable-catalogue list can share one request instance. The Entity
        /// variant GetEntityCategoriesByCatalogId uses AvailableEntCatalogRequest instead.
        /// </summary>
        Task<List<Lookup>> GetEquipmentsByCatalogId(AvailableCatalogRequest request, CancellationToken token);
        Task<List<Lookup>> GetIHMProviders(CancellationToken token);
        Task<List<Lookup>> GetEntityTechnicalDocumentCategory(GetEntityTechnicalDocumentCategoryRequest request, CancellationToken token);
        Task<List<Lookup>> GetEntityOrderNoteTypes(GetEntityOrderNoteTypesRequest request, CancellationToken token);
        Task<List<Lookup>> GetEntityCategoriesByCatalogId(AvailableEntCatalogRequest request, CancellationToken token);
        Task<ClientPortFolioDetails> GetVesselClientPortFolio(GetVesselClientPortFolioRequest request, CancellationToken token);
        Task<List<PendingEntityOrderSpareDetail>> GetPendingOrdersUsingCoyAndEpiId(GetPendingOrdersUsingCoyAndEpiIdRequest request, CancellationToken token);
        Task<List<EntityCategoryHierarchyResponse>> GetEntityCategoryHierarchyByEppId(GetEntityCategoryHierarchyByEppIdRequest request, CancellationToken token);
        Task<List<InventoryHistoryReason>> GetInventoryHistoryReasonsByAttribute(GetInventoryHistoryReasonsByAttributeRequest request, CancellationToken token);
        /// <summary>
        /// EntityComponentSearchResponse is returned singly here, by
        /// GetEntDefaultComponentForServiceReq and by GetEntityComponentByComponentId, and as the
        /// row of the paged SearchEntityComponentHierarchy and SearchEntityComponentPaged.
        /// </summary>
        Task<EntityComponentSearchResponse> GetEntityOrderComponentDetail(GetEntityOrderComponentDetailRequest request, CancellationToken token);
        Task<List<EntitySupplierOrderDetail>> GetEntityOrderSupplierList(EntitySupplierOrderRequest request, CancellationToken token);
        Task<List<EntityOrderAuditLogDetail>> GetEntityOrderAuditLogs(GetEntityOrderAuditLogsRequest request, CancellationToken token);
        Task<AuxiliaryDetail> GetEntityAuxiliaryDetailByOrderNoAndCoyId(GetEntityAuxiliaryDetailByOrderNoAndCoyIdRequest request, CancellationToken token);
        /// <summary>
        /// This is the Entity counterpart of GetOrderDetailsForQuoteAuth. Each returns its own
        /// quote-authorisation type.
        /// </summary>
        Task<EntityOrderDetailsForQuoteAuthorization> GetEntOrderDetailsForQuoteAuth(GetEntOrderDetailsForQuoteAuthRequest request, CancellationToken token);
        /// <summary>
        /// Pairs with the plain GetOrderChangeCurrencyDetail. ChangeEntityOrderCurrency and
        /// CheckEntityOrderCanChanged-style checks use further distinct request types, so each step
        /// builds its own request.
        /// </summary>
        Task<ChangeEntityOrderCurrencyDetail> GetEntityOrderChangeCurrencyDetail(GetEntityOrderChangeCurrencyDetailRequest request, CancellationToken token);
        Task<AuthorisedEntitySupplier> GetAuthorisedEntitySupplier(GetAuthorisedEntitySupplierRequest request, CancellationToken token);
        /// <summary>
        /// GetEntityOrderNotes and GetEntityPurchaseOrderStageAndStatus also return
        /// EntityOrderHeaderDetail, so one header model carries notes, stage and status depending
        /// on which reader filled it.
        /// </summary>
        Task<EntityOrderHeaderDetail> GetEntityOrderHeaderDetail(GetEntityOrderHeaderDetailRequest request, CancellationToken token);
        /// <summary>
        /// This is the Entity form of GetOrdersByAccountingCompanyIdAndOrderNumber, which returns
        /// OrderPreview rather than EntityOrderPreview.
        /// </summary>
        Task<EntityOrderPreview> GetEntityOrderByAccountingIdAndOrderNumber(GetEntityOrderByAccountingIdAndOrderNumberRequest request, CancellationToken token);
        /// <summary>
        /// Takes only the token. GetEntityPurchaseOrderStatuses has the same signature shape and
        /// the same List&lt;EntityPurchaseOrderStatusDetail&gt; result.
        /// </summary>
        Task<List<EntityPurchaseOrderStatusDetail>> GetEntityChangeOrderStatusList(CancellationToken token);
        Task<List<EntityReceiptFeedback>> GetEntityOrderReceiptFeedback(GetEntityOrderReceiptFeedbackRequest request, CancellationToken token);
        /// <summary>
        /// The plain counterpart is GetCurrentOrderDeliveryDetail with OrderDeliveryDetails. The
        /// history readers return lists of EntitySupplierDeliveryDetails and OrderDeliveryDetails
        /// respectively.
        /// </summary>
        Task<EntityOrderDeliveryDetails> GetCurrentEntityOrderDeliveryDetail(GetCurrentEntityOrderDeliveryDetailRequest request, CancellationToken token);
        /// <summary>
        /// Despite the name, the result is the whole EntityOrderHeaderDetail type.
        /// SaveEntityOrderNotes returns that type inside an UpdateResponse.
        /// </summary>
        Task<EntityOrderHeaderDetail> GetEntityOrderNotes(GetEntityOrderNotesRequest request, CancellationToken token);
        Task<List<AvailableEntCatalogResponse>> GetEntityCatalogByCoyIdAndType(GetEntityCatalogByCoyIdAndTypeRequest request, CancellationToken token);
        Task<List<EntityCatalogueSectionDetail>> GetEntityCatalogueSectionDetail(string catalogueId, CancellationToken token);
        /// <summary>
        /// Keyed by the accounting company id string alone, with no order or component input.
        /// </summary>
        Task<EntityComponentSearchResponse> GetEntDefaultComponentForServiceReq(string accountingCompanyId, CancellationToken token);
        Task<List<Lookup>> GetEntitySectionsByCatalogId(GetEntitySectionsByCatalogIdRequest request, CancellationToken token);
        /// <summary>
        /// This and the neighbouring auxiliary readers each take their own request type but all
        /// return List&lt;Lookup&gt;, so their results bind the same way.
        /// </summary>
        Task<List<Lookup>> GetEntityAuxiliaryDetailByEolId(GetEntityAuxiliaryDetailByEolIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetEntityAuxiliaryDetailByIedId(GetEntityAuxiliaryDetailByIedIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetEntCompRecoveryAuxDetailByErdId(GetEntCompRecoveryAuxDetailByErdIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetTaxCodesByCoyId(GetTaxCodesByCoyIdRequest request, CancellationToken token);
        Task<List<Lookup>> GetAuxiliaryDetailByEinId(GetAuxiliaryDetailByEinIdRequest request, CancellationToken token);
        /// <summary>
        /// Returns PurchasingAttributeLookupCodeDetail rows rather than plain Lookup, so attribute
        /// data beyond an id and text travels with each row.
        /// </summary>
        Task<List<PurchasingAttributeLookupCodeDetail>> GetPurchAttributeByLookupCode(GetPurchAttributeByLookupCodeRequest request, CancellationToken token);
        Task<List<GroupedItemSummary>> GetFilteredOrderPreviewGroupInfo(GetFilteredOrderPreviewGroupInfoRequest request, CancellationToken token);
        /// <summary>
        /// This is the only one of the buyer-vessel summary readers with its own request type. The
        /// next two share GetBuyerVesselsOrderSummaryRequest.
        /// </summary>
        Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselOrderSummary(GetBuyerVesselOrderSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Shares GetBuyerVesselsOrderSummaryRequest with GetBuyerVesselsOutstandingOrdersSummary,
        /// so one built request can be sent to both and the two lists compared row for row by type.
        /// </summary>
        Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselsOrderSummary(GetBuyerVesselsOrderSummaryRequest request, CancellationToken token);
        Task<List<BuyerVesselsOrderSummary>> GetBuyerVesselsOutstandingOrdersSummary(GetBuyerVesselsOrderSummaryRequest request, CancellationToken token);
        /// <summary>
        /// Unlike its neighbours, the filters arrive as loose parameters: a buyer id, a
        /// superintendent flag and two enum lists, each written with its full namespace. Empty
        /// lists are legal arguments; what they select depends on the implementation.
        /// </summary>
        Task<List<BuyerVesselsOrderSummary>> GetBuyerOrderSummary(string buyerId, bool isSuperintendent, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes> status, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes, CancellationToken token);
        /// <summary>
        /// Takes no filter, like GetUserSubordinatesSummary below. Nothing in the call itself
        /// selects whose orders are summarised.
        /// </summary>
        Task<List<BuyerOrdersSummary>> GetAllBuyersAssignedOrderSummary(CancellationToken token);
        Task<List<BuyerOrdersSummary>> GetUserSubordinatesSummary(CancellationToken token);
        /// <summary>
        /// The request type is written with its full API.Messages namespace. The result is a
        /// List&lt;BuyerOrdersSummary&gt;, not a number; a count is whatever the caller derives
        /// from the list.
        /// </summary>
        Task<List<BuyerOrdersSummary>> GetOutstandingBuyersCountForPurchasingManager(EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead.OutstandingBuyersRequest request, CancellationToken token);
        /// <summary>
        /// Notes come back as a single string rather than a structured type. GetPurchaseOrderNotes
        /// follows the same shape.
        /// </summary>
        Task<string> GetSupplierOrderNotes(GetSupplierOrderNotesRequest request, CancellationToken token);
        Task<List<CatalogueSystemareaDetail>> GetCatalogueMappedSystemArea(GetCatalogueMappedSystemAreaRequest request, CancellationToken token);
        Task<List<OrderLineHistory>> GetOrderLineHistory(GetOrderLineHistoryRequest request, CancellationToken token);
        Task<List<OrderWithSupplierInvoice>> GetSupplierInvoicesByOrder(GetSupplierInvoicesByOrderRequest request, CancellationToken token);
        Task<OrderDeliveryDetails> GetCurrentOrderDeliveryDetail(GetCurrentOrderDeliveryDetailRequest request, CancellationToken token);
        /// <summary>
        /// The parameter type GetPOSummaryDeliveryDetail has no Request suffix, unlike most inputs
        /// here. The Entity twin is GetEntityPOSummaryDeliveryDetail.
        /// </summary>
        Task<PurchaseOrderSummaryDeliveryDetail> GetPOSummaryDeliveryDetail(GetPOSummaryDeliveryDetail request, CancellationToken token);
        Task<List<VesselMemoSummary>> GetVesselMemoSummary(GetVesselMemoSummaryRequest request, CancellationToken token);
        Task<List<BuyerOrdersSummary>> GetBuyerOrdersForManager(GetBuyerOrdersForManagerRequest request, CancellationToken token);
        Task<string> GetOrderAccountCodeDescription(GetOrderAccountCodeDescriptionRequest request, CancellationToken token);
        Task<OrderPickUpFromDetails> GetPickUpFromDetailsByOrder(GetPickUpFromDetailsByOrderRequest request, CancellationToken token);
        /// <summary>
        /// This is one of three currency-change writes, and each has its own request type: this
        /// one, ChangeOrderCurrency and ChangeEntitySupplierOrderCurrency.
        /// CheckOrderCurrencyCanChanged answers with a bool from yet another request.
        /// </summary>
        Task<bool> ChangeSupplierOrderCurrency(ChangeSupplierOrderCurrencyRequest request, CancellationToken token);
        /// <summary>
        /// Returns the same SaveCatalogueRequest type it receives, so the caller gets back a
        /// request-shaped object. AddEditEntityCatalogueDetails mirrors this for
        /// SaveEntityCatalogueRequest.
        /// </summary>
        Task<SaveCatalogueRequest> AddEditCatalogueDetails(SaveCatalogueRequest request, CancellationToken token);
        /// <summary>
        /// Returns PurchaseOrderSplitResponse, whereas SmartSplitPurchaseOrder returns
        /// UpdateResponse&lt;List&lt;string&gt;&gt;. CheckOrderCanSmartSplit answers a bool, and
        /// GetSplitRecordsByPurchaseOrder reads split records back.
        /// </summary>
        Task<PurchaseOrderSplitResponse> SplitPurchaseOrder(SplitPurchaseOrderRequest request, CancellationToken token);
        Task<bool> CheckOrderCanSmartSplit(CheckOrderCanSmartSplitRequest request, CancellationToken token);
        /// <summary>
        /// The PurchaseOrderIdentifier result is the same type that CheckMarketPlaceForOrder,
        /// IsSingleSupplierAttachedToOrder and SendCancelOrderEmailAndAttachment accept, so a
        /// copy's identifier can be passed straight to them. MultiVesCopyOrder returns a list of
        /// these identifiers.
        /// </summary>
        Task<PurchaseOrderIdentifier> CopyOrder(CopyOrderDetailRequest request, CancellationToken token);
        /// <summary>
        /// Reports only a bool. AuthoriseEntityQuote does the same for the Entity family with its
        /// own request.
        /// </summary>
        Task<bool> AuthoriseQuote(AuthoriseQuoteRequest request, CancellationToken token);
        Task<List<FreightReadyPurchaseOrder>> SearchFreightReadyPurchaseOrders(SearchFreightReadyPurchaseOrdersRequest request, CancellationToken token);
        Task<bool> CheckSupplierExistsInPO(CheckSupplierExistsInPORequest request, CancellationToken token);
        /// <summary>
        /// OrderDetails is the plain form; GetEntityOrderDetails returns EntityOrderDetails.
        /// </summary>
        Task<OrderDetails> GetOrderDetails(GetOrderDetailsRequest request, CancellationToken token);
        Task<OrderInvoiceDeliveryDetail> GetOrderInvoiceDeliveryDetail(GetOrderInvoiceDeliveryDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns identifiers only, so a caller needs further reads for any freight order detail.
        /// </summary>
        Task<List<PurchaseOrderIdentifier>> GetFreightOrderListByPO(GetFreightOrderListByPORequest request, CancellationToken token);
        /// <summary>
        /// Shares WarehouseOrderDetails with GetOrdersByVesselSupplier, so warehouse-based and
        /// supplier-based lists render alike.
        /// </summary>
        Task<List<WarehouseOrderDetails>> GetOrdersByVesselWarehouse(GetOrdersByVesselWarehouseRequest request, CancellationToken token);
        Task<List<WarehouseOrderDetails>> GetOrdersByVesselSupplier(GetOrdersByVesselSupplierRequest request, CancellationToken token);
        /// <summary>
        /// Returns a single Lookup rather than a list.
        /// </summary>
        Task<Lookup> GetDefaultFreightCodeByVessel(GetDefaultFreightCodeByVesselRequest request, CancellationToken token);
        /// <summary>
        /// CompanyDeliveryAddress is also what GetDeliveryAddressByDeaId returns and
        /// SaveDeliveryAddress accepts, while DeleteDeliveryAddress needs only the id string.
        /// GetDeliveryAddressDetailsByCompany takes the same company id but returns the different
        /// DeliveryAddressDetails type.
        /// </summary>
        Task<List<CompanyDeliveryAddress>> GetDeliveryAddressesByCompanyId(GetDeliveryAddressesByCompanyIdRequest request, CancellationToken token);
        Task<CompanyDeliveryAddress> GetDeliveryAddressByDeaId(GetDeliveryAddressByDeaIdRequest request, CancellationToken token);
        /// <summary>
        /// CheckOrderCanChangeAccount reuses CheckOrderCanRollbackRequest, so one request instance
        /// can answer both questions.
        /// </summary>
        Task<bool> CheckOrderCanRollback(CheckOrderCanRollbackRequest request, CancellationToken token);
        Task<List<WarehouseDetails>> GetWarehousesByVessel(GetWarehousesByVesselRequest request, CancellationToken token);
        Task<List<VesselOrdersByWarehouseResponse>> GetVesselOrdersByWareHouse(GetVesselOrdersByWareHouseRequest request, CancellationToken token);
        /// <summary>
        /// The Entity counterpart is GetEntityOrderDetailsToCreateInvoice with
        /// CreateEntityInvoiceOrderDetails.
        /// </summary>
        Task<CreateInvoiceOrderDetails> GetOrderDetailsToCreateInvoice(GetOrderDetailsToCreateInvoiceRequest request, CancellationToken token);
        Task<List<OrderLineUsageDetails>> GetOrderLineUsageDetails(GetOrderLineUsageDetailsRequest request, CancellationToken token);
        Task<string> GetPurchaseOrderNotes(GetPurchaseOrderNotesRequest request, CancellationToken token);
        Task<MemoRecipientDetail> GetMemoRecipientDetails(GetMemoRecipientDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter. GetTrackedOrderByCoy returns the same TrackedOrderDetailsResponse rows
        /// for a company request.
        /// </summary>
        Task<List<TrackedOrderDetailsResponse>> GetTrackedOrderByUser(CancellationToken token);
        /// <summary>
        /// The element type is written as EvraTo.Contracts.Custom.Purchasing.SupplierInvoiceDetail,
        /// so it is that class regardless of any same-named type in the other imported namespaces.
        /// </summary>
        Task<List<EvraTo.Contracts.Custom.Purchasing.SupplierInvoiceDetail>> GetSupplierInvoiceList(GetSupplierInvoiceListRequest request, CancellationToken token);
        Task<List<LinkedDefectDetailsResponse>> GetLinkedDefectsByOrderId(GetLinkedDefectsByOrderIdRequest request, CancellationToken token);
        /// <summary>
        /// Returns the OrderAccrualDetail type that GetOrderAccrualDetail also reads.
        /// ChangeEntityAccruals returns only a bool.
        /// </summary>
        Task<OrderAccrualDetail> ChangeAccruals(ChangeAccrualRequest request, CancellationToken token);

        /// <summary>
        /// Takes a list of requests, so several allocations travel in one call.
        /// DeleteAllocatedInventoryToVes takes the same list type.
        /// </summary>
        Task<bool> AllocateInventoryToVes(List<AllocateInventoryToVesRequest> request, CancellationToken token);
        /// <summary>
        /// This is the paged form. WarehouseVesselOrderDetails takes the bare
        /// OrdRequestingFromWarehouseRequest and returns the same row type unpaged, and
        /// GetWarehouseVesOtherStatusOrderDetails and GetWarehouseVesselAccountDetails reuse that
        /// request too.
        /// </summary>
        Task<PagedResponse<List<WarehouseReqOrderResponse>>> OrdRequestingFromWarehouse(CorePagedRequest<OrdRequestingFromWarehouseRequest> request, CancellationToken token);

        Task<bool> DeleteAllocatedInventoryToVes(List<AllocateInventoryToVesRequest> request, CancellationToken token);

        /// <summary>
        /// SaveOrderTrackingRequest also feeds DeleteOrderTrackingDetail and
        /// SaveEntityOrderTrackingDetail. Only this save wraps its bool in UpdateResponse; the
        /// other two return a bare bool.
        /// </summary>
        Task<UpdateResponse<bool>> SaveOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token);

        /// <summary>
        /// Returns a count from a UserMenuItem. GetPendingCertServicesForUserMenuItem and
        /// GetPendingCertSparesForUserMenuItem page rows from a
        /// CorePagedRequest&lt;UserMenuItem&gt;.
        /// </summary>
        Task<int> GetPendingCertCountForUserMenuItem(UserMenuItem userMenuItem, CancellationToken token);
        /// <summary>
        /// The result type is written with its full Vessel namespace because that namespace is not
        /// imported above.
        /// </summary>
        Task<EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview> GetVesselHeaderDetailByVesAndCoyId(GetVesselHeaderDetailByVesAndCoyIdRequest request, CancellationToken token);
        /// <summary>
        /// Counts by vessel id string alone, unlike GetPendingCertCountForUserMenuItem, which
        /// counts from a menu item.
        /// </summary>
        Task<int> GetPendingCertOrderLineCount(string vesselId, CancellationToken token);
        /// <summary>
        /// Returns plain company id strings rather than lookups.
        /// </summary>
        Task<List<string>> GetActiveCoyIdsByVessId(GetActiveCoyIdsByVessIdRequest request, CancellationToken token);

        /// <summary>
        /// Takes no input and returns the first tree level. GetLeavingMgmtTreeLevel takes one
        /// UserMenuItem and returns a UserMenuItem, so the tree is walked one node per call.
        /// </summary>
        Task<List<UserMenuItem>> GetLeavingMgmtNavigationTreeTopLevel(CancellationToken token);

        /// <summary>
        /// Returns AvailableCatalogResponse, the same row type as GetApplicableCatalogIds, from a
        /// different request.
        /// </summary>
        Task<List<AvailableCatalogResponse>> GetVesselCatalogsByVesIdAndType(GetVesselCatalogsByVesIdAndTypeRequest request, CancellationToken token);

        /// <summary>
        /// PartSearchRequest also drives GetPurchaseOrderComponent, which returns
        /// VesparticularDetails instead of a part list.
        /// </summary>
        Task<List<PartSearchResponse>> GetPartsByVesselComponent(PartSearchRequest request, CancellationToken token);
        Task<OrderPreview> GetOrdersByAccountingCompanyIdAndOrderNumber(GetOrdersByAccountingCompanyIdAndOrderNumberRequest request, CancellationToken token);
        Task<CatalogueHeaderDetail> GetCatalogueDetailById(GetCatalogueDetailByIdRequest request, CancellationToken token);
        /// <summary>
        /// This and the summary readers after it each fetch one slice of an order summary (details,
        /// components, supplier, freight, cost, invoicing) with separate requests. A full summary
        /// screen needs several calls.
        /// </summary>
        Task<SummaryPurchaseOrderDetails> GetSummaryPoDetails(GetSummaryPoDetailsRequest request, CancellationToken token);
        Task<List<SummaryPurchaseOrderComponent>> GetSummaryPoComponents(SummaryPurchOrderCompReq request, CancellationToken token);
        /// <summary>
        /// Despite the Check prefix, the result is a PendingOrderAuthorisationDetail rather than a
        /// bool. AuthoriseOrder takes the same CheckOrderAuthorisationPendingRequest.
        /// </summary>
        Task<PendingOrderAuthorisationDetail> CheckOrderAuthorisationPending(CheckOrderAuthorisationPendingRequest request, CancellationToken token);
        Task<List<VesselSupplierDetails>> GetSupplierListByVessel(GetSupplierListByVesselRequest request, CancellationToken token);
        Task<SummaryPurchaseOrderSupplier> GetSummaryPoSupplier(GetSummaryPoSuppliersRequest request, CancellationToken token);
        /// <summary>
        /// GetSummaryPoFreightDetails returns the same SummaryPurchaseOrderFreightCargo from a
        /// different request type.
        /// </summary>
        Task<SummaryPurchaseOrderFreightCargo> GetSummaryPoFreightCargo(GetSummaryPoFreightCargoRequest request, CancellationToken token);
        Task<SummaryPurchaseOrderCost> GetSummaryPoCost(GetSummaryPoCostRequest request, CancellationToken token);
        Task<List<SummaryPurchaseOrderInvoicing>> GetSummaryPoInvoicing(GetSummaryPoInvoicingRequest request, CancellationToken token);
        Task<List<OrderDeliveryDetails>> GetOrderDeliveryHistory(GetOrderDeliveryHistoryRequest request, CancellationToken token);
        Task<List<TechnicalDocument>> GetTechnicalDocumentsByPurchOrder(GetTechnicalDocumentsByPurchOrderRequest request, CancellationToken token);
        Task<AuxiliaryDetail> GetAuxiliaryDetailByOrderNo(GetAuxiliaryDetailByOrderNoRequest request, CancellationToken token);
        /// <summary>
        /// This and the following company readers take a bare companyId string, so one id serves
        /// the whole company profile, but each section is a separate call.
        /// </summary>
        Task<Lookup> GetCmpPrimaryCategory(string companyId, CancellationToken token);
        Task<List<CompanyCurrency>> GetCurrenciesByCompanyId(string companyId, CancellationToken token);
        Task<List<CatalogueHeaderDetail>> GetCatalogsByCompanyId(string companyId, CancellationToken token);
        /// <summary>
        /// The CompanyProcurementDetail read here is what SaveCompanyProcurementDetail accepts
        /// directly, with no request wrapper.
        /// </summary>
        Task<CompanyProcurementDetail> GetCompanyProcurementDetail(string companyId, CancellationToken token);
        Task<List<CompanyContact>> GetContactListByCompanyId(string companyId, CancellationToken token);
        Task<List<CompanyAssociate>> GetAssociatedCompanies(string companyId, CancellationToken token);
        /// <summary>
        /// Returns one RelatedCompanyResponse. DeleteCompanyRelation removes relations by the same
        /// company id string.
        /// </summary>
        Task<RelatedCompanyResponse> GetRelatedCompanies(string companyId, CancellationToken token);
        /// <summary>
        /// SaveCompanyPaymentTerms returns this CompanyPaymentTerms type inside an UpdateResponse.
        /// </summary>
        Task<CompanyPaymentTerms> GetCompanyPaymentTermsByCompanyId(string companyId, CancellationToken token);
        /// <summary>
        /// SaveCompanyDiscount returns the same list type inside an UpdateResponse.
        /// </summary>
        Task<List<CompanyEarlyPaymentDiscountDetail>> GetCompanyDiscountByCmpId(string companyId, CancellationToken token);
        Task<List<CompanyPorts>> GetCompanyPorts(string companyId, CancellationToken token);
        Task<CompanyMain> GetCompanyDetailsById(string companyId, CancellationToken token);
        Task<List<CompanyAuditLog>> GetCompanyAuditLogs(string companyId, CancellationToken token);
        Task<List<TrackedOrderDetailsResponse>> GetTrackedOrderByCoy(TrackedOrderByCoyRequest request, CancellationToken token);
        Task<bool> IsAuthSupplierWarehouse(AuthSupplierWarehouseRequest request, CancellationToken token);

        /// <summary>
        /// Returns a string rather than a bool.
        /// </summary>
        Task<string> InitiateIssueOrderEmailProcess(IssueOrderEmailRequest request, CancellationToken token);
        /// <summary>
        /// AttachCatalogueSupplier is also the input of CheckSupplierExistsForCatalogue, so one
        /// object serves both the check and the attach.
        /// </summary>
        Task<AttachCatalogueSupplierResponse> AttachSupplierToCatalogue(AttachCatalogueSupplier request, CancellationToken token);
        Task<List<WarehouseReqOrderResponse>> WarehouseVesselOrderDetails(OrdRequestingFromWarehouseRequest request, CancellationToken token);
        Task<List<CatalogSupplierResponse>> GetCatalogSuppliersOfferForOrder(CatalogSupplierRequest request, CancellationToken token);
        /// <summary>
        /// Returns a count from WarehouseVesselOrdersRequest, a request type distinct from the
        /// warehouse list readers above.
        /// </summary>
        Task<int> GetWarehouseVesselOrdersCount(WarehouseVesselOrdersRequest request, CancellationToken token);
        Task<List<PoFrightOrderDetailsRes>> GetAuthPendingFoDetailsOfPo(PoFrightOrderDetailsReq request, CancellationToken token);
        /// <summary>
        /// GetCategoryList takes the same CategoryListFilter but returns CategoryDetail instead of
        /// PtomcategoryDetailMain.
        /// </summary>
        Task<List<PtomcategoryDetailMain>> GetTOMCategoryList(CategoryListFilter request, CancellationToken token);
        /// <summary>
        /// Returns CategoryDetail, while SaveCategoryDetail takes PtomcategoryDetailMain, so a
        /// caller maps between the two before saving.
        /// </summary>
        Task<CategoryDetail> GetCategoryDetailById(string categoryId, CancellationToken token);
        Task<List<PTOMMappedVesselComponent>> GetMappedSystemAreaList(GetMappedSystemAreaListRequest request, CancellationToken token);
        Task<List<TOMRoleDetails>> GetCategoryRoles(string categoryId, CancellationToken token);
        /// <summary>
        /// The element type is written with its full ProcurementTOM namespace, which is not
        /// imported above.
        /// </summary>
        Task<List<EvraTo.DataServices.Shared.Contracts.ProcurementTOM.PTOMPPMVesselComponentMappingDetail>> GetSystemAreaListForTree(GetSystemAreaListForTreeRequest request, CancellationToken token);
        Task<bool> SaveSystemAreaTypeAndCategory(SaveSystemAreaTypeAndCategoryRequest request, CancellationToken token);
        Task<List<CategoryDetail>> GetCategoryList(CategoryListFilter request, CancellationToken token);
        /// <summary>
        /// Returns a string from the save rather than an UpdateResponse. SaveTOMRoleDetail and
        /// SaveTOMTypeDetail follow the same pattern.
        /// </summary>
        Task<string> SaveCategoryDetail(PtomcategoryDetailMain request, CancellationToken token);
        Task<List<PTOMRoleDetail>> GetTOMRoleList(GetTOMRoleListRequest request, CancellationToken token);
        Task<string> SaveTOMRoleDetail(PTOMRoleDetail request, CancellationToken token);
        /// <summary>
        /// UserDetails here is the Crew model type chosen by the alias above.
        /// GetAvailableUserForTOMRole returns the same paged type.
        /// </summary>
        Task<PagedResponse<List<UserDetails>>> GetMappedUserForTOMRole(CorePagedRequest<GetMappedUserForTOMRoleRequest> request, CancellationToken token);
        /// <summary>
        /// This and GetAvailableTOMCategoryForRole split categories into mapped and available for
        /// one roleId string. MapTOMCategoryListToRole writes the chosen list.
        /// </summary>
        Task<List<PtomcategoryDetailMain>> GetMappedTOMCategoryForRole(string roleId, CancellationToken token);
        Task<PagedResponse<List<UserDetails>>> GetAvailableUserForTOMRole(CorePagedRequest<GetAvailableUserForTOMRoleRequest> request, CancellationToken token);
        Task<PTOMRoleDetail> GetTOMRoleDetailById(string roleId, CancellationToken token);
        /// <summary>
        /// Writes a user list to a role and reports a bool.
        /// </summary>
        Task<bool> MapUserListToTOMRole(MapUserListToTOMRoleRequest request, CancellationToken token);
        Task<List<PtomcategoryDetailMain>> GetAvailableTOMCategoryForRole(string roleId, CancellationToken token);
        Task<bool> MapTOMCategoryListToRole(MapTOMCategoryListToRoleRequest request, CancellationToken token);
        /// <summary>
        /// PTOMTypeDetail is the row here, the single result of GetTOMTypeDetailById and the input
        /// of SaveTOMTypeDetail.
        /// </summary>
        Task<List<PTOMTypeDetail>> GetTOMTypeList(GetTOMTypeListRequest request, CancellationToken token);
        Task<string> SaveTOMTypeDetail(PTOMTypeDetail request, CancellationToken token);
        Task<PTOMTypeDetail> GetTOMTypeDetailById(string typeId, CancellationToken token);
        Task<List<SupplierOrderDetail>> GetSupplierListByPurchaseOrder(SupplierPurchaseOrderRequest request, CancellationToken token);
        Task<SummaryPurchaseOrderFreightCargo> GetSummaryPoFreightDetails(GetSummaryPoFreightDetailsRequest request, CancellationToken token);
        /// <summary>
        /// The parameter is spelled vesselID with a capital D, which matters for callers using
        /// named arguments.
        /// </summary>
        Task<AccountCompanyInfo> GetVesselAccountCompanyInfo(string vesselID, CancellationToken token);
        Task<List<OrderlineAttachmentDetail>> GetOrderLineAttachmentList(GetOrderLineAttachmentListRequest request, CancellationToken token);
        /// <summary>
        /// CatalogueHeaderDetail rows also come from GetCatalogsByCompanyId, and
        /// SaveCatalogueHeaderDetail accepts the same type.
        /// </summary>
        Task<List<CatalogueHeaderDetail>> GetCatalogueList(CatalogSearchRequest request, CancellationToken token);
        Task<CatalogSummaryDetail> GetCatalogSummaryDetail(GetCatalogSummaryDetailRequest request, CancellationToken token);
        Task<List<CatalogItemSectionDetail>> GetCatalogSectionListByCatalogId(GetCatalogSectionListByCatalogIdRequest request, CancellationToken token);
        Task<List<CatalogSupplierDetails>> GetCatalogueMappedSuppliers(GetCatalogueMappedSuppliersRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter. GetIncoTermDetailById returns one IncoTermsDetailSearchResponse by id.
        /// </summary>
        Task<List<IncoTermsDetailSearchResponse>> SearchIncoTerms(CancellationToken token);
        Task<InvoiceAddressDetail> GetInvoiceAddrDetailByCoyAndVesId(GetInvoiceAddrDetailByCoyAndVesIdRequest request, CancellationToken token);
        /// <summary>
        /// OrderLineDetail resolves to the PlannedMaintenance contract through the alias above.
        /// GetOrderLineList, RemoveOrderLineItems and UpdateOrderLinesDetail use the same type.
        /// </summary>
        Task<List<OrderLineDetail>> GetVesselOrderLineDetail(GetVesselOrderLineDetailRequest request, CancellationToken token);
        Task<OrderTrackerDetail> GetOrderTrackerDetail(GetOrderTrackerDetailRequest request, CancellationToken token);
        Task<List<ReceiptFeedbackType>> GetReceiptFeedbackType(GetReceiptFeedbackTypeRequest request, CancellationToken token);
        Task<List<InventoryLocation>> GetVesselInventoryLocation(GetVesselInventoryLocationRequest request, CancellationToken token);
        Task<List<GoodReceiptAttachement>> GetGoodReceiptAttachments(GetGoodReceiptAttachmentsRequest request, CancellationToken token);
        /// <summary>
        /// The plain counterpart of GetEntityGoodsReceipt, returning GoodReceiptHeaderDetail.
        /// </summary>
        Task<GoodReceiptHeaderDetail> GetGoodReceipt(GoodReceiptDetailRequest request, CancellationToken token);
        Task<List<FreightOrderDetail>> GetPendingFreightOrderDetail(GetPendingFreightOrderDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns a count. GetExpectedOrders and GetExpectedOrdersByPosition return the
        /// ExpectedOrderDetail rows themselves.
        /// </summary>
        Task<int> GetExpectedOrderCount(GetExpectedOrderCountRequest request, CancellationToken token);
        Task<List<VesselOrderStatusStats>> GetVesselOrderStatusStats(GetVesselOrderStatusStatsRequest request, CancellationToken token);
        /// <summary>
        /// Returns a count. GetPendingFreightOrderDetail returns the FreightOrderDetail rows.
        /// </summary>
        Task<int> GetPendingFreightOrderCount(GetPendingFreightOrderCountRequest request, CancellationToken token);
        /// <summary>
        /// The paged search and GetPTOMPartListById share PTOMPartDetails, so rows found by search
        /// can be reloaded from a list of id strings.
        /// </summary>
        Task<PagedResponse<List<PTOMPartDetails>>> SearchPTOMPartList(CorePagedRequest<PTOMPartFilter> request, CancellationToken token);
        Task<List<PTOMPartDetails>> GetPTOMPartListById(List<string> request, CancellationToken token);
        /// <summary>
        /// Takes the list of PTOMVesselInventoryEquipmentMain directly as its argument.
        /// </summary>
        Task<bool> SavePTOMPartTypeAndCategory(List<PTOMVesselInventoryEquipmentMain> partTypeAndCategoryDetailsList, CancellationToken token);
        /// <summary>
        /// The three company saves starting here each return an UpdateResponse; for contracts and
        /// commodities the payload is a Lookup.
        /// </summary>
        Task<UpdateResponse<CompanyCurrency>> SaveCompanyCurrency(SaveCompanyCurrencyRequest request, CancellationToken token);
        Task<UpdateResponse<Lookup>> SaveCompanyContracts(SaveCompanyContractsRequest request, CancellationToken token);
        Task<UpdateResponse<Lookup>> SaveCompanyCommodities(SaveCompanyCommoditiesRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselDeliveryFeedbackDetailResponse>>> GetSupplierVesselDeliveryFeedbackPaged(CorePagedRequest<VesselDeliveryFeedbackDetailRequest> request, CancellationToken token);
        Task<bool> CheckProcurementB2BUserExists(CheckProcurementB2BUserExistsRequest request, CancellationToken token);
        /// <summary>
        /// Takes the detail object directly, with no request wrapper.
        /// </summary>
        Task<UpdateResponse<CompanyProcurementDetail>> SaveCompanyProcurementDetail(CompanyProcurementDetail companyProcurementDetail, CancellationToken token);
        Task<CompanyProcurementStatisticsResponse> GetCompanyProcurementStatsById(CompanyProcurementStatisticsRequest request, CancellationToken token);
        Task<bool> SaveDeliveryAddress(CompanyDeliveryAddress request, CancellationToken token);
        Task<bool> DeleteDeliveryAddress(string deliveryAddressId, CancellationToken token);
        Task<bool> DeleteContactByContactId(string contactId, CancellationToken token);
        Task<CompanyContact> GetContactByContactId(string contactId, CancellationToken token);
        /// <summary>
        /// Takes the CompanyAssociate data type itself as the search input, under the parameter
        /// name searchParameters.
        /// </summary>
        Task<bool> CheckCmpGroupAssociateExists(CompanyAssociate searchParameters, CancellationToken token);
        /// <summary>
        /// UpsertCompanyAssociate returns UpdateResponse&lt;CompanyAssociate&gt;, whereas
        /// DeleteCompanyGroupAssociate returns a bare bool from an id string.
        /// </summary>
        Task<UpdateResponse<CompanyAssociate>> UpsertCompanyAssociate(UpsertCompanyAssociateRequest request, CancellationToken token);
        Task<bool> DeleteCompanyGroupAssociate(string companyGroupAssoId, CancellationToken token);
        /// <summary>
        /// Returns a string. InsertChildCompanies and InsertChildCompany do the same for their own
        /// requests.
        /// </summary>
        Task<string> InsertParentCompany(InsertParentCompanyRequest request, CancellationToken token);
        Task<string> InsertChildCompanies(InsertChildCompaniesRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteCompanyRelation(string companyId, CancellationToken token);
        Task<List<CompanySearchResponse>> GetCreditDaysResponsibleOffices(CancellationToken token);
        Task<UpdateResponse<List<CompanyEarlyPaymentDiscountDetail>>> SaveCompanyDiscount(SaveCompanyDiscountRequest request, CancellationToken token);
        /// <summary>
        /// The CompanyPorts rows here share the type that GetCompanyPorts returns for a company.
        /// </summary>
        Task<List<CompanyPorts>> GetAvailablePortsForCountry(string countryId, CancellationToken token);
        Task<bool> SaveCompanyPorts(SaveCompanyPortsRequest request, CancellationToken token);
        /// <summary>
        /// The paged catalogue readers from here on each wrap their own request type in
        /// CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<CatalogueItemDetails>>> GetCatalogueItemDetails(CorePagedRequest<GetCatalogueItemDetailsRequest> request, CancellationToken token);
        /// <summary>
        /// CatalogItemSearchRequest also drives GetCatalogueItemDetailsPaged, which returns
        /// CatalogueItemDetailResponse rows instead.
        /// </summary>
        Task<PagedResponse<List<CatalogItemSectionDetail>>> GetCatalogItemByCatalogIdPaged(CorePagedRequest<CatalogItemSearchRequest> request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;AddEditCatalogSectionRequest&gt;, a request-shaped payload,
        /// while DeleteCatalogSection returns a bare bool.
        /// </summary>
        Task<UpdateResponse<AddEditCatalogSectionRequest>> SaveCatalogSection(SaveCatalogSectionRequest request, CancellationToken token);
        Task<bool> DeleteCatalogSection(DeleteCatalogSectionRequest request, CancellationToken token);
        Task<PagedResponse<List<CatalogueComponentDetails>>> GetCatalogueMappedComponents(CorePagedRequest<GetCatalogueMappedComponentsRequest> request, CancellationToken token);
        Task<bool> SaveCatalogueEquipments(SaveCatalogueEquipmentsRequest request, CancellationToken token);
        Task<bool> SaveCatalogueSystemArea(SaveCatalogueSystemAreaRequest request, CancellationToken token);
        /// <summary>
        /// Returns a count from a catalogue id string.
        /// </summary>
        Task<int> GetCatalogItemsCountByCatId(string catalogueId, CancellationToken token);
        /// <summary>
        /// GetCatalogueSupplierHeaderDetail takes the same catalogSupplierId string and returns the
        /// same CatalogSupplierDetails type.
        /// </summary>
        Task<CatalogSupplierDetails> GetCatalogueSupplierDetails(string catalogSupplierId, CancellationToken token);
        Task<PagedResponse<List<CatalogueSupplierItemsDetails>>> GetCatalogueSupplierItems(CorePagedRequest<GetCatalogueSupplierItemsRequest> request, CancellationToken token);
        Task<bool> DeleteCatalogueSupplier(string catalogSupplierId, CancellationToken token);
        Task<bool> MapOfficeSupplierCatalog(MapOfficeSupplierCatalogRequest request, CancellationToken token);
        Task<bool> CheckSupplierExistsForCatalogue(AttachCatalogueSupplier request, CancellationToken token);
        Task<bool> UpdateItemsOfCatalogueSupplier(SaveCatalogueSupplierItemsRequest request, CancellationToken token);
        Task<CatalogSupplierDetails> GetCatalogueSupplierHeaderDetail(string catalogSupplierId, CancellationToken token);
        /// <summary>
        /// Returns plain id strings. GetAvailableResponsibleOffice returns CompanySearchResponse
        /// rows with no filter.
        /// </summary>
        Task<List<string>> GetMappedResponsibleOffice(string catalogSupplierId, CancellationToken token);
        Task<List<CompanySearchResponse>> GetAvailableResponsibleOffice(CancellationToken token);
        /// <summary>
        /// GetAvailableVesselForCatalogue returns the same CatalogueVesselDetail rows, so the
        /// mapped and available lists share one row type. MapVesselToCatalogue writes the mapping.
        /// </summary>
        Task<PagedResponse<List<CatalogueVesselDetail>>> GetCatalogueMappedVessel(CorePagedRequest<GetCatalogueMappedVesselRequest> request, CancellationToken token);
        Task<PagedResponse<List<CatalogueVesselDetail>>> GetAvailableVesselForCatalogue(CorePagedRequest<GetAvailableVesselForCatalogueRequest> request, CancellationToken token);
        Task<bool> MapVesselToCatalogue(MapVesselToCatalogueRequest request, CancellationToken token);
        /// <summary>
        /// AuditLogDetail rows are shared with GetEntityCatalogueAuditLogDetail and GetAuditLogs.
        /// </summary>
        Task<PagedResponse<List<AuditLogDetail>>> GetCatalogueAuditLogDetail(CorePagedRequest<GetCatalogueAuditLogDetailRequest> request, CancellationToken token);
        Task<PagedResponse<List<PurchaseOrderTextDetail>>> SearchPOTextDetail(CorePagedRequest<PurchOrderTextSearchRequest> request, CancellationToken token);
        Task<bool> AddEditPOTextDetails(PurchaseOrderTextDetail textDetail, CancellationToken token);
        Task<bool> DeletePOTextDetail(string potId, CancellationToken token);
        /// <summary>
        /// SaveInvoiceAddress returns the same InvoiceAddressDetail type inside an UpdateResponse.
        /// GetInvoiceAddrDetailByCoyAndVesId reads one entry.
        /// </summary>
        Task<PagedResponse<List<InvoiceAddressDetail>>> GetInvoiceAddressDetailPaged(CorePagedRequest<InvoiceAddressRequest> request, CancellationToken token);
        Task<UpdateResponse<InvoiceAddressDetail>> SaveInvoiceAddress(SaveInvoiceAddressRequest request, CancellationToken token);
        /// <summary>
        /// GetAvailableIHMVesselListPaged returns the same IHMExtractSearchResponse rows, and
        /// MapVesselToIHMProvider writes the mapping.
        /// </summary>
        Task<PagedResponse<List<IHMExtractSearchResponse>>> GetIHMVesselListPaged(CorePagedRequest<IHMExtractSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<IHMExtractSearchResponse>>> GetAvailableIHMVesselListPaged(CorePagedRequest<GetAvailableIHMVesselListPagedRequest> request, CancellationToken token);
        Task<bool> MapVesselToIHMProvider(MapVesselToIHMProviderRequest request, CancellationToken token);
        Task<PagedResponse<List<ExceptionInvoiceResponse>>> GetExceptionInvoiceDetailPaged(CorePagedRequest<ExceptionInvoiceRequest> request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt; from an id string rather than a bare bool.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteComparatorExceptionInvoice(string comparatorInvoiceId, CancellationToken token);
        /// <summary>
        /// Takes the order id as a string. GetOrderReceiptFeedbackRating returns the same
        /// GoodReceiptsFeedback rows from a request object.
        /// </summary>
        Task<List<GoodReceiptsFeedback>> GetOrderReceiptFeedback(string orderId, CancellationToken token);
        Task<OrderAccrualDetail> GetOrderAccrualDetail(GetOrderAccrualDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> RequestAdditionalInfo(RequestAdditionalInfoRequest request, CancellationToken token);
        /// <summary>
        /// The header is keyed by a supplier order id string. Its line quotes come from the paged
        /// GetSupplierOrderlineQuotes.
        /// </summary>
        Task<SupplierOrderQuoteDetail> GetSupplierQuoteHeaderDetail(string supplierOrderId, CancellationToken token);
        Task<PagedResponse<List<SupplierOrderLineQuoteDetail>>> GetSupplierOrderlineQuotes(CorePagedRequest<GetSupplierOrderlineQuotesRequest> request, CancellationToken token);
        /// <summary>
        /// This is the plain form of GetEntityRFQSupplierList, which takes a raw list of ids
        /// instead of a request.
        /// </summary>
        Task<List<RFQSupplierDetail>> GetRFQSupplierList(GetRFQSupplierListRequest request, CancellationToken token);
        /// <summary>
        /// GetOfficeDetailByOrder returns the same CompanyDetails type from a different request.
        /// </summary>
        Task<CompanyDetails> GetOfficeDetailByCoyIdAndOrderNo(GetOfficeDetailByCoyIdAndOrderNoRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SendMemoToSuppliers(SendMemoToSuppliersRequest request, CancellationToken token);
        /// <summary>
        /// Shares the SupplierOrderLineQuoteDetail row type with GetSupplierOrderlineQuotes.
        /// </summary>
        Task<PagedResponse<List<SupplierOrderLineQuoteDetail>>> GetSupplierOrderLineList(CorePagedRequest<GetSupplierOrderLineListRequest> request, CancellationToken token);
        /// <summary>
        /// GetOrderLines takes the bare GetOrderLineListRequest and returns an int, so the same
        /// filter yields either a page of lines or a count.
        /// </summary>
        Task<PagedResponse<List<OrderLineDetail>>> GetOrderLineList(CorePagedRequest<GetOrderLineListRequest> request, CancellationToken token);
        Task<bool> CheckSupplierCanChangeOrNot(CheckSupplierCanChangeOrNotRequest request, CancellationToken token);
        /// <summary>
        /// The method name reads CheckOrderCurrencyCanChanged, and the request type matches it.
        /// </summary>
        Task<bool> CheckOrderCurrencyCanChanged(CheckOrderCurrencyCanChangedRequest request, CancellationToken token);
        /// <summary>
        /// SaveTechnicalDocumentDetails and DeleteTechnicalDocumentDetails both return
        /// UpdateResponse&lt;TechnicalDocument&gt;, while DeleteTechnicalDocument returns a bare
        /// bool, so the two delete members report results differently.
        /// </summary>
        Task<TechnicalDocument> GetTechDocumentDetailsById(string documentId, CancellationToken token);
        Task<UpdateResponse<TechnicalDocument>> SaveTechnicalDocumentDetails(SaveTechnicalDocumentDetailsRequest request, CancellationToken token);
        Task<UpdateResponse<TechnicalDocument>> DeleteTechnicalDocumentDetails(string documentId, CancellationToken token);
        /// <summary>
        /// GetMappedComponentForService returns the same SearchJobMapComponentResponse rows from a
        /// vessel inventory id string.
        /// </summary>
        Task<List<SearchJobMapComponentResponse>> GetServiceDateForComponent(GetServiceDateForComponentRequest request, CancellationToken token);
        /// <summary>
        /// Both requisition creators return OrderPreview. AddEditRequisitionDetail instead returns
        /// UpdateResponse&lt;CreateRequisitionRequest&gt;.
        /// </summary>
        Task<OrderPreview> CreateServiceRequisition(CreateServiceRequisitionRequest request, CancellationToken token);
        Task<OrderPreview> CreateRequisition(CreateRequisitionDetailRequest request, CancellationToken token);
        /// <summary>
        /// Shares the PurchaseOrderSearchResponse row type with the dashboard and outstanding-order
        /// readers.
        /// </summary>
        Task<PagedResponse<List<PurchaseOrderSearchResponse>>> SearchPurchaseOrdersPaged(CorePagedRequest<PurchaseOrderSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<MaterialPlanningSearchResponse>>> GetMaterialPlanningListPaged(CorePagedRequest<MaterialPlanningSearchRequest> request, CancellationToken token);
        /// <summary>
        /// MaterialPlanningSearchRequest arrives unwrapped here and in
        /// GetMaterialPlanningJobsByVivIdAndMaker, while GetMaterialPlanningListPaged wraps the
        /// same type for paging.
        /// </summary>
        Task<List<MaterialPlanningOrderDetail>> GetMaterialPlanningOrderByVivIdAndMaker(MaterialPlanningSearchRequest request, CancellationToken token);
        Task<List<MaterialPlanningJobDetail>> GetMaterialPlanningJobsByVivIdAndMaker(MaterialPlanningSearchRequest request, CancellationToken token);
        /// <summary>
        /// PendingCertificateOrderLine rows also come from GetPendingCertServiceOrderLine and the
        /// two UserMenuItem-based pagers, so one grid can show any of them.
        /// </summary>
        Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertOrderLine(CorePagedRequest<GetPendingCertOrderLineRequest> request, CancellationToken token);
        Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertServiceOrderLine(CorePagedRequest<GetPendingCertServiceOrderLineRequest> request, CancellationToken token);
        Task<PagedResponse<List<ManagementTransferSearchResponse>>> GetOpenPurchaseOrdersByCoy(CorePagedRequest<ManagementTransferSearchRequest> request, CancellationToken token);
        /// <summary>
        /// Takes ManagementVesselFilter directly rather than a paged request.
        /// </summary>
        Task<List<ManagementVesselDetail>> GetLeavingMgmtVesselLookup(ManagementVesselFilter request, CancellationToken token);
        Task<PagedResponse<List<LeavingMgmtDashBoardDetails>>> GetLeavingMGMTDashboardDataPaged(CorePagedRequest<LeavingMgmtDashBoardRequest> request, CancellationToken token);
        Task<PagedResponse<List<LeavingMgmtRentedSpareDetail>>> GetLeavigMgmtRentedSparesPaged(CorePagedRequest<GetLeavigMgmtRentedSparesPagedRequest> request, CancellationToken token);
        Task<UserMenuItem> GetLeavingMgmtTreeLevel(UserMenuItem request, CancellationToken token);
        Task<bool> SaveSuppliersContacted(ContactSupplierRequest request, CancellationToken token);
        Task<SupplierDetailROG> GetSupDetailsForROG(string landingFormId, CancellationToken token);
        Task<List<DocumentDetail>> GetDocumentDetailsForLandingForm(GetDocumentDetailsForLandingFormRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string from the email request.
        /// </summary>
        Task<string> SendLandingFormEmail(LanFormComRequest request, CancellationToken token);
        /// <summary>
        /// The plain counterpart is GetIssueOrderDeliveryDetails with OrderDetailsForIssueOrder.
        /// </summary>
        Task<OrderDetailsForEntityIssueOrder> GetEntityIssueOrderDeliveryDetails(GetEntityIssueOrderDeliveryDetailsRequest request, CancellationToken token);
        Task<List<EntitySupplierDeliveryDetails>> GetEntityOrderDeliveryHistory(GetEntityOrderDeliveryHistoryRequest request, CancellationToken token);
        Task<EntityPOSummaryDeliveryDetail> GetEntityPOSummaryDeliveryDetail(GetEntityPOSummaryDeliveryDetailRequest request, CancellationToken token);
        Task<EntityOrderDetailForGoodsReceipt> GetEntityOrderDetailGoodsReceipt(GetEntityOrderDetailGoodsReceiptRequest request, CancellationToken token);
        Task<CreateEntityInvoiceOrderDetails> GetEntityOrderDetailsToCreateInvoice(GetEntityOrderDetailsToCreateInvoiceRequest request, CancellationToken token);
        Task<EntityComponentSearchResponse> GetEntityComponentByComponentId(string componentId, CancellationToken token);
        Task<EditEntityComparatorInvoiceDetail> GetEntInvComparatorDetail(string invoiceComparatorId, CancellationToken token);
        Task<EntOrderManualDeliveryDetails> GetEntityOrderManualDeliveryDetails(GetEntityOrderManualDeliveryDetailsRequest request, CancellationToken token);
        Task<List<EntOrderManualDeliveryDetails>> GetEntityOrderManualDeliveryHistory(GetEntityOrderManualDeliveryHistoryRequest request, CancellationToken token);
        Task<CompanyHFMAuxDetails> GetCompanyHFMAuxDetails(GetCompanyHFMAuxDetailsRequest request, CancellationToken token);
        Task<List<GoodReceiptsFeedback>> GetOrderReceiptFeedbackRating(GetOrderReceiptFeedbackRatingRequest request, CancellationToken token);
        /// <summary>
        /// Three readers return List&lt;OrderPreview&gt; for pending authorisations: this one by
        /// company request, GetAuthorisePendingOrderByRole with no input, and
        /// GetAuthorisePendingOrderByUserId by a user id string.
        /// </summary>
        Task<List<OrderPreview>> GetAuthorisePendingOrderByCoy(GetAuthorisePendingOrderByCoyRequest request, CancellationToken token);
        /// <summary>
        /// GetServiceHeaderDetailByVivId also returns VesselServiceRequest, from its own request.
        /// </summary>
        Task<VesselServiceRequest> GetServiceDetailByCoyIdOrderNo(GetServiceDetailByCoyIdOrderNoRequest request, CancellationToken token);

        /// <summary>
        /// Returns UpdateResponse&lt;SupplierOrderDetails&gt;. DeclineEntitySupplierQuote returns
        /// UpdateResponse&lt;EntitySupplierOrderDetail&gt; for the Entity family.
        /// </summary>
        Task<UpdateResponse<SupplierOrderDetails>> DeclineSupplierQuote(DeclineQuoteDetail declineQuoteDetail, CancellationToken token);
        Task<bool> DeleteOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token);
        /// <summary>
        /// Deletes by a vpaId string, whereas SaveLinkedSupplier and GetLinkedSupplierList both
        /// take a VesselProductAccountDetails.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteLinkedSupplier(string vpaId, CancellationToken token);
        Task<bool> SaveEntityOrderTrackingDetail(SaveOrderTrackingRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by a vessel position id; GetExpectedOrders takes a vessel id instead. Both return
        /// ExpectedOrderDetail rows.
        /// </summary>
        Task<List<ExpectedOrderDetail>> GetExpectedOrdersByPosition(string vesselPositionId, CancellationToken token);
        Task<PagedResponse<List<SearchCompanyMasterResponse>>> SearchCompanyMaster(CorePagedRequest<CompanySearchRequest> request, CancellationToken token);
        /// <summary>
        /// Returns the CompanyMain type that GetCompanyDetailsById reads, wrapped in an
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<CompanyMain>> SaveCompanyDetails(CompanyMain request, CancellationToken token);
        Task<List<ODSGasSupplytoShipDetail>> GetOrderLineDetail(ODSSupplyPartItemRequest request, CancellationToken token);
        Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertServicesForUserMenuItem(CorePagedRequest<UserMenuItem> request, CancellationToken token);
        Task<PagedResponse<List<PendingCertificateOrderLine>>> GetPendingCertSparesForUserMenuItem(CorePagedRequest<UserMenuItem> request, CancellationToken token);
        Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentsForOrder(CorePagedRequest<ComponentSearchRequest> request, CancellationToken token);
        /// <summary>
        /// The payload is a CreateRequisitionRequest, the same type returned by
        /// GetVesselRequisitionForEdit and GetVesselRequisitionForCopy, so edit and copy flows can
        /// feed a loaded requisition back in.
        /// </summary>
        Task<UpdateResponse<CreateRequisitionRequest>> AddEditRequisitionDetail(AddEditRequisitionDetailRequest request, CancellationToken token);
        Task<UpdateResponse<List<PendingCertificateServiceOrder>>> ReceiveCertForServiceOrders(ReceiveCertForServiceOrdersRequest request, CancellationToken token);
        /// <summary>
        /// The receipt saves differ in shape: this one returns UpdateResponse&lt;GoodReceipt&gt;,
        /// SaveOrderGoodsReceivedDetail returns GoodsReceiptResponse, and the Entity forms have
        /// their own types.
        /// </summary>
        Task<UpdateResponse<GoodReceipt>> SaveReceiptOfOrder(GoodReceiptRequest request, CancellationToken token);
        /// <summary>
        /// CloseEntityOrder is the Entity counterpart with
        /// UpdateResponse&lt;EntityCloseOrderDetail&gt;. ValidateOrderForClosure returns only a
        /// bool.
        /// </summary>
        Task<UpdateResponse<CloseOrderDetail>> CloseOrder(CloseOrderRequest request, CancellationToken token);
        Task<List<ExpectedOrderDetail>> GetExpectedOrders(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes only a supplier id string and answers with a bool.
        /// </summary>
        Task<bool> CheckPortRequiredForSupplier(string supplierId, CancellationToken token);
        Task<VesselServiceRequest> GetServiceHeaderDetailByVivId(GetServiceHeaderDetailByVivIdRequest request, CancellationToken token);
        Task<CreateRequisitionRequest> GetVesselRequisitionForEdit(GetVesselRequisitionForEditRequest request, CancellationToken token);
        Task<CreateRequisitionRequest> GetVesselRequisitionForCopy(GetVesselRequisitionForCopyRequest request, CancellationToken token);
        /// <summary>
        /// Returns a single Lookup for one component.
        /// </summary>
        Task<Lookup> GetComponentAccountCode(GetComponentAccountCodeRequest request, CancellationToken token);
        /// <summary>
        /// Returns OrderLineHistoryResponse rows, a type distinct from the OrderLineHistory rows of
        /// GetOrderLineHistory.
        /// </summary>
        Task<List<OrderLineHistoryResponse>> GetOrderLineHistoryByInvId(OrderLineHistoryRequest request, CancellationToken token);
        Task<List<SearchJobMapComponentResponse>> GetMappedComponentForService(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// The payload type is CertificateReceivedRequest. ReceiveCertForServiceOrders returns a
        /// list of PendingCertificateServiceOrder instead.
        /// </summary>
        Task<UpdateResponse<CertificateReceivedRequest>> ReceiveCertificateForOrderLine(ReceiveCertificateForOrderLineRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> CancelPLOrder(CancelPLOrderRequest request, CancellationToken token);
        Task<bool> CheckOrderCertificatesReceived(CheckOrderCertificatesReceivedRequest request, CancellationToken token);
        /// <summary>
        /// Despite the name, the result type is EntitySupplierOrderDetail, keyed by a supplier
        /// order id string.
        /// </summary>
        Task<EntitySupplierOrderDetail> GetSupplierNotesDetail(string supplierOrderId, CancellationToken token);
        Task<bool> CheckOrderLinesExist(CheckOrderLinesExistRequest request, CancellationToken token);
        Task<bool> CheckServiceOrderLinesExist(CheckServiceOrderLinesExistRequest request, CancellationToken token);
        /// <summary>
        /// GetOrderLineSerialNoAttachments takes the same OrderlineAttachmentRequest and returns
        /// the same row type, while GetOrderLineAttachmentList reaches those rows from a different
        /// request.
        /// </summary>
        Task<List<OrderlineAttachmentDetail>> GetOrderLineAttachments(OrderlineAttachmentRequest request, CancellationToken token);

        Task<List<OrderlineAttachmentDetail>> GetOrderLineSerialNoAttachments(OrderlineAttachmentRequest request, CancellationToken token);
        /// <summary>
        /// Both line edits return the affected lines as
        /// UpdateResponse&lt;List&lt;OrderLineDetail&gt;&gt;, using the aliased PlannedMaintenance
        /// type.
        /// </summary>
        Task<UpdateResponse<List<OrderLineDetail>>> RemoveOrderLineItems(RemoveOrderLineItemsRequest request, CancellationToken token);
        Task<UpdateResponse<List<OrderLineDetail>>> UpdateOrderLinesDetail(UpdateOrderLinesDetailRequest request, CancellationToken token);
        Task<CompanyDetails> GetOfficeDetailByOrder(GetOfficeDetailByOrderRequest request, CancellationToken token);
        Task<bool> DeleteInventoryReasonCode(string ihrId, CancellationToken token);
        /// <summary>
        /// CheckCatalogueNameExists is the plain counterpart with its own request type.
        /// </summary>
        Task<bool> CheckEntityCatalogueNameExists(CheckEntityCatalogueNameExistsRequest request, CancellationToken token);
        Task<bool> DeleteCompanyCertificate(string companyCertificateId, CancellationToken token);
        /// <summary>
        /// GetBankDetailsByCompanyId returns a list of the same CompanyBankDetail, and
        /// UpsertCompanyBankDetails returns one inside an UpdateResponse.
        /// </summary>
        Task<CompanyBankDetail> GetBankDetailByCompanyBankId(string companyBankId, CancellationToken token);
        Task<List<EntityPurchaseOrderSummaryComponent>> GetEntityPOSummaryComponents(GetEntityPOSummaryComponentsRequest request, CancellationToken token);
        Task<List<EntityPurchaseOrderStageDetail>> GetEntityPurchaseOrderStages(CancellationToken token);
        Task<List<EntityPurchaseOrderStatusDetail>> GetEntityPurchaseOrderStatuses(CancellationToken token);
        Task<EntityOrderTrackerDetail> GetEntityOrderTrackerDetail(GetEntityOrderTrackerDetailRequest request, CancellationToken token);
        Task<EntityOrderSummaryDetail> GetEntityOrderSummaryDetail(GetEntityOrderSummaryDetailRequest request, CancellationToken token);
        Task<List<EntityOrderMemoDetail>> GetEntityOrderMemo(GetEntityOrderMemoRequest request, CancellationToken token);
        /// <summary>
        /// Takes no filter. GetCurrenciesByCompanyId returns the same CompanyCurrency rows for one
        /// company, and SaveCompanyCurrency saves one.
        /// </summary>
        Task<List<CompanyCurrency>> GetCurrencies(CancellationToken token);
        /// <summary>
        /// Takes no filter. GetSparePartTypeByOrdTypes takes a SparePartType itself as its filter
        /// and returns the same element type.
        /// </summary>
        Task<List<SparePartType>> GetSparePartTypes(CancellationToken token);
        Task<SupplierAssessmentDetails> GetSupplierAssessmentDetail(string supplierId, CancellationToken token);
        Task<PpmMakerDetails> GetMakerDetailById(string makerId, CancellationToken token);
        /// <summary>
        /// The only input is the isReplied flag, so exactly two result sets can be asked for.
        /// </summary>
        Task<List<OrderNoteTypeDetails>> GetMemoNoteTypeList(bool isReplied, CancellationToken token);
        /// <summary>
        /// Returns a count from the same GetOrderLineListRequest that GetOrderLineList pages with.
        /// </summary>
        Task<int> GetOrderLines(GetOrderLineListRequest request, CancellationToken token);
        Task<List<AuthoriserDetail>> GetOrderAuthorisers(GetOrderAuthorisersRequest request, CancellationToken token);
        Task<PagedResponse<List<PurchaseOrderDetailResponse>>> GetPurchaseOrderListPaged(CorePagedRequest<PurchaseOrderDetailRequest> request, CancellationToken token);
        Task<OrderDetailForGoodsReceipt> GetOrderDetailGoodsReceipt(GetOrderDetailGoodsReceiptRequest request, CancellationToken token);
        Task<List<PlannedMaintenanceDetail>> GetPartPlanMaintenanceDetails(string vesselInventoryId, CancellationToken token);
        /// <summary>
        /// Looks up by a name string. GetMakerDetailByName does the same but returns a Lookup,
        /// whereas GetMakerDetailById returns PpmMakerDetails.
        /// </summary>
        Task<PortDetail> GetPortDetailByName(string portName, CancellationToken token);
        Task<Lookup> GetMakerDetailByName(string makerName, CancellationToken token);
        Task<ChangeOrderCurrencyDetail> GetOrderChangeCurrencyDetail(GetOrderChangeCurrencyDetailRequest request, CancellationToken token);
        /// <summary>
        /// UpdateEntitySupOrderPreferredStatus is the Entity counterpart; both report a bare bool.
        /// </summary>
        Task<bool> UpdateSupOrderPreferredStatus(ChangeSupOrderPreferredStatusRequest request, CancellationToken token);
        /// <summary>
        /// Takes a supplier order id string and returns a non-nullable OrderPreview payload.
        /// SupplierStatusChangedTQToTA takes a request and annotates its OrderPreview payload as
        /// nullable.
        /// </summary>
        Task<UpdateResponse<OrderPreview>> SupplierStatusChangedToTA(string supplierOrderId, CancellationToken token);
        Task<SupplierOrderDetails> GetSupplierOrderDetailsById(string supplierOrderId, CancellationToken token);
        Task<PagedResponse<List<CatalogueSupplierDetail>>> GetMappedSupplierByCatalogueId(CorePagedRequest<GetMappedSupplierByCatalogueIdRequest> request, CancellationToken token);
        Task<PagedResponse<List<CatalogueSupplierItemsDetails>>> GetCatalogItemsbyCatIdPaged(CorePagedRequest<GetCatalogItemsbyCatIdPagedRequest> request, CancellationToken token);
        /// <summary>
        /// The method and parameter are spelled DeleteSheduleBySheduleId and sheduleId, while the
        /// readers next to it spell Schedule; callers must use each spelling as declared.
        /// </summary>
        Task<bool> DeleteSheduleBySheduleId(string sheduleId, CancellationToken token);
        Task<List<CatalogueDurationDetail>> GetScheduleByCatalogueId(GetScheduleByCatalogueIdRequest request, CancellationToken token);
        Task<CatalogueDurationDetail> GetScheduleDetailById(string scheduleId, CancellationToken token);
        Task<bool> SaveCatalogueHeaderDetail(CatalogueHeaderDetail request, CancellationToken token);
        /// <summary>
        /// Returns a ServiceResponseWithMessage rather than a bool, so the answer can carry text
        /// along with the result.
        /// </summary>
        Task<ServiceResponseWithMessage> CheckCatalogueSheduleAvailable(CatalogueDurationDetail request, CancellationToken token);
        Task<bool> CheckCatalogueNameExists(CheckCatalogueNameExistsRequest request, CancellationToken token);
        Task<PagedResponse<List<CatalogueItemDetailResponse>>> GetCatalogueItemDetailsPaged(CorePagedRequest<CatalogItemSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<TechnicalDocument>>> GetTechDocumentListByCoy(CorePagedRequest<TechnicalDocumentRequest> request, CancellationToken token);
        /// <summary>
        /// Reuses EntityInvoiceRequest, the same input as CreateEntityInvoice and
        /// UpdateEntInvUnmatchedInvoice, but returns only a bool where those return
        /// EntityInvoiceResponse.
        /// </summary>
        Task<bool> UpdateEntInvComparatorDetail(EntityInvoiceRequest comparatorDetailInput, CancellationToken token);
        /// <summary>
        /// CheckCanMergeRequisition, GetMergeReadyRequisitionList and MergeRequisition each take
        /// their own request type; only MergeRequisition returns a PurchaseOrderIdentifier.
        /// </summary>
        Task<bool> CheckCanMergeRequisition(CheckCanMergeRequisitionRequest request, CancellationToken token);
        Task<List<MergeRequisitionDetail>> GetMergeReadyRequisitionList(GetMergeReadyRequisitionListRequest request, CancellationToken token);
        Task<VesselAndOfficeLimit> GetVesselAndOfficeLimit(GetVesselAndOfficeLimitRequest request, CancellationToken token);
        /// <summary>
        /// Takes a vivId string and returns the whole list unpaged.
        /// </summary>
        Task<List<PurchaseOrderSearchResponse>> GetOutstandingPurchaseOrders(string vivId, CancellationToken token);
        /// <summary>
        /// UpdateEntityDeliverySummary is the Entity counterpart with
        /// EntityUpdateDeliveryDetailsRequest.
        /// </summary>
        Task<bool> UpdateDeliverySummary(UpdateDeliveryDetailsRequest request, CancellationToken token);
        Task<ComponentDetail> GetPurchaseOrderComponentDetail(GetPurchaseOrderComponentDetailRequest request, CancellationToken token);
        Task<OrderCommunicationDetail> GetOrderCommunicationDetail(GetOrderCommunicationDetailRequest request, CancellationToken token);
        Task<List<CompanyBankDetail>> GetBankDetailsByCompanyId(string companyId, CancellationToken token);
        Task<UpdateResponse<CompanyBankDetail>> UpsertCompanyBankDetails(UpsertCompanyBankDetailsRequest request, CancellationToken token);
        Task<UpdateResponse<CompanyPaymentTerms>> SaveCompanyPaymentTerms(SaveCompanyPaymentTermsRequest request, CancellationToken token);
        /// <summary>
        /// Singular form of InsertChildCompanies, with its own request and a string result.
        /// </summary>
        Task<string> InsertChildCompany(InsertChildCompanyRequest request, CancellationToken token);
        /// <summary>
        /// Takes the ChaseSetting itself and returns it inside an UpdateResponse.
        /// </summary>
        Task<UpdateResponse<ChaseSetting>> SaveChaseSetting(ChaseSetting request, CancellationToken token);
        Task<List<OrderPreview>> GetAuthorisePendingOrderByRole(CancellationToken token);
        /// <summary>
        /// CheckEntityOrderCanCancelOrNot is the Entity counterpart. The cancel writes return
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<bool> CheckOrderCanCancelOrNot(CheckOrderCanCancelOrNotRequest request, CancellationToken token);
        Task<OrderDetailsForIssueOrder> GetIssueOrderDeliveryDetails(GetIssueOrderDeliveryDetailsRequest request, CancellationToken token);
        Task<bool> CheckPOInActiveFO(CheckPOInActiveFORequest request, CancellationToken token);
        Task<bool> MarkAsAwaitingTechnicalDetails(MarkAsAwaitingTechnicalDetailsRequest request, CancellationToken token);
        /// <summary>
        /// OrderMemoDetail is the PlannedMaintenance type picked by the alias above.
        /// SaveOrderMemoDetail returns it inside an UpdateResponse, and GetOrderMemoDetail returns
        /// a list of it.
        /// </summary>
        Task<OrderMemoDetail> GetOrderMemoDetailById(string memoId, CancellationToken token);
        Task<UpdateResponse<OrderMemoDetail>> SaveOrderMemoDetail(SaveOrderMemoDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string rather than a bool.
        /// </summary>
        Task<string> CheckWarningForCloseEntityOrder(CheckWarningForCloseEntityOrderRequest request, CancellationToken token);
        Task<bool> ValidateOrderForClosure(ValidateOrderForClosureRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;string&gt; from an InventoryHistoryReasonMain.
        /// </summary>
        Task<UpdateResponse<string>> SaveInventoryReasonCode(InventoryHistoryReasonMain request, CancellationToken token);
        /// <summary>
        /// Keyed by an epiId string.
        /// </summary>
        Task<List<EntOrderlineAttachmentDetail>> EntGetOrderLineAttachmentList(string epiId, CancellationToken token);

        /// <summary>
        /// EntityOrderSearchRequest also drives SearchEntityPurchaseOrderPaged, with a different
        /// row type.
        /// </summary>
        Task<PagedResponse<List<EntBudgetOrderDetail>>> EntGetOrdersByPeriod(CorePagedRequest<EntityOrderSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntPurchSearchOrderRes>>> EntPurchGetSearchOrderPaged(CorePagedRequest<EntPurchSearchOrderReq> request, CancellationToken token);
        Task<bool> SaveDocumentAuditLogForEntityComparator(EntityPODocumentLogRequest request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueHeaderDetail>>> GetEntityCatalogueList(CorePagedRequest<EntCatalogueSearchRequest> request, CancellationToken token);
        /// <summary>
        /// This is the first of several Entity catalogue pagers whose filter is just a string
        /// inside CorePagedRequest&lt;string&gt;. The request type alone does not tell which id the
        /// string holds.
        /// </summary>
        Task<PagedResponse<List<EntityCatalogueItemDetails>>> GetEntityCatalogueItemDetails(CorePagedRequest<string> request, CancellationToken token);
        Task<SaveEntityCatalogueRequest> AddEditEntityCatalogueDetails(SaveEntityCatalogueRequest request, CancellationToken token);
        /// <summary>
        /// EntAttachCatalogueSupplier is also the input of AttachEntSupplierToCatalogue, which
        /// returns a string instead of a bool.
        /// </summary>
        Task<bool> CheckSupplierExistsForEntCatalog(EntAttachCatalogueSupplier request, CancellationToken token);
        Task<bool> MapEntityCatalogue(MapEntityCatalogueRequest request, CancellationToken token);
        /// <summary>
        /// GetAvailableEntityCatalogue has the identical signature shape and row type, so only the
        /// member called decides mapped versus available. MapEntityCatalogue writes the mapping.
        /// </summary>
        Task<PagedResponse<List<EntCatalogueMapSearchResponse>>> GetMappedEntityCatalogue(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueMapSearchResponse>>> GetAvailableEntityCatalogue(CorePagedRequest<string> request, CancellationToken token);
        Task<PagedResponse<List<EntityCatalogItemSectionDetail>>> GetEntityCatalogItemByCatalogIdPaged(CorePagedRequest<EntCatalogItemSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<AuditLogDetail>>> GetEntityCatalogueAuditLogDetail(CorePagedRequest<string> request, CancellationToken token);
        Task<bool> DeleteEntityCatalogSection(DeleteEntityCatalogSectionRequest request, CancellationToken token);
        Task<UpdateResponse<AddEditEntityCatalogSectionRequest>> SaveEntityCatalogSection(SaveEntityCatalogSectionRequest request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueSupplierItemsDetails>>> GetEntCatalogueSupplierItems(CorePagedRequest<GetEntCatalogueSupplierItemsRequest> request, CancellationToken token);
        Task<bool> EntUpdateItemsOfCatalogueSupplier(SaveEntCatalogueSupplierItemsRequest request, CancellationToken token);
        Task<OrderDetailsForQuoteAuthorization> GetOrderDetailsForQuoteAuth(GetOrderDetailsForQuoteAuthRequest request, CancellationToken token);
        Task<OrderAuthorisationLimitDetail> GetOrderAuthLimitDetail(GetOrderAuthLimitDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes OrderlineAuditLogRequest. GetOrderLineSerialNumberDetail follows the same
        /// request-and-response naming pattern.
        /// </summary>
        Task<List<OrderlineAuditLogResponse>> GetOrderlineAuditLogs(OrderlineAuditLogRequest request, CancellationToken token);
        Task<List<OrderLineSerialNumberDetailResponse>> GetOrderLineSerialNumberDetail(OrderLineSerialNumberDetailRequest request, CancellationToken token);
        /// <summary>
        /// Maps roles onto a category, the reverse direction of MapTOMCategoryListToRole. The two
        /// readers below split roles into available and mapped for a category id.
        /// </summary>
        Task<bool> MapTOMRoleListToCategory(MapTOMRoleListToCategoryRequest request, CancellationToken token);
        Task<List<PTOMRoleDetail>> GetAvailableTOMRoleForCategory(string categoryId, CancellationToken token);
        Task<List<PTOMRoleDetail>> GetMappedTOMRoleForCategory(string categoryId, CancellationToken token);
        Task<IncoTermsDetailSearchResponse> GetIncoTermDetailById(string incoTermId, CancellationToken token);
        /// <summary>
        /// GetCompanyComplianceById returns one CompanyComplianceDetail, and SaveCompanyCompliance
        /// returns a list of them inside an UpdateResponse.
        /// </summary>
        Task<List<CompanyComplianceDetail>> GetCompanyComplianceList(GetCompanyComplianceListRequest request, CancellationToken token);
        Task<List<CompanyCertificateDocumentDetail>> GetCompanyCertificateList(string companyId, CancellationToken token);
        Task<CompanyComplianceDetail> GetCompanyComplianceById(string complianceDetailId, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt; from an epiId string.
        /// </summary>
        Task<UpdateResponse<bool>> DeleteEntitySparePart(string epiId, CancellationToken token);
        /// <summary>
        /// Takes OrderNoteDetails, the type that GetMemoDetailById, GetOrderMemos, GetMemosForUser
        /// and GetUserMemosByVessel return.
        /// </summary>
        Task<bool> SaveMemoOrderNote(OrderNoteDetails request, CancellationToken token);
        Task<bool> DeleteFreightOrderTransportDetails(string orderTransportDetailsId, CancellationToken token);
        /// <summary>
        /// Takes raw supplier order id strings. DetachEntitySupplierOrder has the same parameter
        /// shape.
        /// </summary>
        Task<bool> DetachSupplierOrder(List<string> supplierOrderIds, CancellationToken token);
        Task<bool> DeleteTechnicalDocument(string docId, CancellationToken token);
        Task<bool> DeleteEntityCatalogueSupplier(string catalogSupplierId, CancellationToken token);
        Task<bool> EntSaveCatalogueHeaderDetail(EntCatalogueHeaderDetail request, CancellationToken token);
        Task<PagedResponse<List<EntityCatalogueItemDetailResponse>>> GetEntityCatalogueItemDetailsPaged(CorePagedRequest<EntityCatalogItemSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueComponentDetails>>> GetEntCatalogueMappedComponents(CorePagedRequest<GetEntCatalogueMappedComponentsRequest> request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool, while the paired CheckEntityOrderCurrencyCanChanged also answers a
        /// bool from its own request.
        /// </summary>
        Task<bool> ChangeEntityOrderCurrency(ChangeEntityOrderCurrencyRequest request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueSupplierItemsDetails>>> GetEntityCatalogItemsbyCatIdPaged(CorePagedRequest<GetEntityCatalogItemsbyCatIdPagedRequest> request, CancellationToken token);
        Task<bool> CheckEntityOrderCurrencyCanChanged(CheckEntityOrderCurrencyCanChangedRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> DisputeEntityComparatorInvoice(UpdateEntityComparatorInvoiceRequest request, CancellationToken token);
        Task<bool> CheckEntitySupplierCanChangeOrNot(CheckEntitySupplierCanChangeOrNotRequest request, CancellationToken token);
        Task<PagedResponse<List<EntCatalogueItemDetails>>> GetEntCatalogueDetailsPaged(CorePagedRequest<EntCatalogueItemRequest> request, CancellationToken token);
        /// <summary>
        /// Returns a request-shaped payload, ChangeEntityPOSupplierRequest, whereas
        /// ChangePurchaseOrderSupplier returns UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<ChangeEntityPOSupplierRequest>> ChangeEntityPurchaseOrderSupplier(ChangeEntityPurchaseOrderSupplierRequest request, CancellationToken token);
        Task<List<PurchaseOrderIdentifier>> MultiVesCopyOrder(MultiVesCopyOrderRequest request, CancellationToken token);
        Task<PagedResponse<List<InventoryMovementHistoryDetails>>> GetInventoryMovementHistoryByEpiId(CorePagedRequest<GetInventoryMovementHistoryByEpiIdRequest> request, CancellationToken token);
        /// <summary>
        /// The filter is a UserMenuItem wrapped for paging, as with the pending-certificate pagers.
        /// </summary>
        Task<PagedResponse<List<EntityPurchasingLandingPageItem>>> GetEntityPurchasingDashboardDetailPaged(CorePagedRequest<UserMenuItem> request, CancellationToken token);
        Task<bool> ChangeEntityAccruals(ChangeEntityAccrualRequest request, CancellationToken token);
        /// <summary>
        /// Keyed by a supplier order id string. GetEntSupDetailsForQuoteAuth takes a request object
        /// and returns an Entity type.
        /// </summary>
        Task<SupplierDetailsForQuoteAuthorization> GetSupDetailsForQuoteAuth(string supplierOrderId, CancellationToken token);
        Task<EntitySummaryPurchaseOrderCost> GetEntitySummaryPoCost(GetEntitySummaryPoCostRequest request, CancellationToken token);
        Task<GoodsReceiptResponse> SaveOrderGoodsReceivedDetail(GoodsReceiptRequest request, CancellationToken token);
        Task<PagedResponse<List<EntityPurchasingLandingOrderResponse>>> GetEntityPurchasingDashboardOrder(CorePagedRequest<EntityPurchasingLandingOrderRequest> request, CancellationToken token);
        /// <summary>
        /// GetEntityInventoryAvailableQuantityAndCost returns EntityStockDetails for its own
        /// request rather than paging.
        /// </summary>
        Task<PagedResponse<List<EntityInventoryResponse>>> SearchEntitySparePartDetail(CorePagedRequest<EntityInventoryRequest> request, CancellationToken token);
        Task<List<EntityStockDetails>> GetEntityInventoryAvailableQuantityAndCost(EntityStockDetailsRequest request, CancellationToken token);
        Task<OrderNoteDetails> GetMemoDetailById(string memoId, CancellationToken token);
        Task<List<OrderNoteDetails>> GetOrderMemos(GetOrderMemoDetailRequest request, CancellationToken token);
        Task<List<OrderNoteDetails>> GetMemosForUser(CancellationToken token);
        Task<List<OrderNoteDetails>> GetUserMemosByVessel(VesselMemoRequest request, CancellationToken token);
        Task<List<OrderMemoDetail>> GetOrderMemoDetail(GetOrderMemoDetailRequest request, CancellationToken token);
        /// <summary>
        /// Reads stage and status into EntityOrderHeaderDetail.
        /// SaveEntityPurchaseOrderStageAndStatus takes and returns that same type without an
        /// UpdateResponse wrapper.
        /// </summary>
        Task<EntityOrderHeaderDetail> GetEntityPurchaseOrderStageAndStatus(GetEntityPurchaseOrderStageAndStatusRequest request, CancellationToken token);
        Task<EntityTechnicalDocument> GetEntityTechDocumentDetailsById(string documentId, CancellationToken token);
        Task<EntitySupplierOrderQuoteDetail> GetEntitySupplierQuoteHeaderDetail(string supplierOrderId, CancellationToken token);
        Task<List<EntityComponentTreeResponse>> GetEntityComponentTree(EntityComponentTreeRequest request, CancellationToken token);
        Task<EntitySupplierOrderDetails> GetEntitySupplierOrderDetailsById(string supplierOrderId, CancellationToken token);
        /// <summary>
        /// GetFilteredOrderPreviewsPaged is the plain counterpart, with PurchasingFilter and
        /// OrderPreview rows.
        /// </summary>
        Task<PagedResponse<List<EntityOrderPreview>>> GetEntityOrderPreviewsPaged(CorePagedRequest<EntityPurchasingFilter> request, CancellationToken token);
        Task<PagedResponse<List<OrderPreview>>> GetFilteredOrderPreviewsPaged(CorePagedRequest<PurchasingFilter> request, CancellationToken token);
        /// <summary>
        /// GetEntitySparePartsPaged takes the same
        /// CorePagedRequest&lt;SearchEntitySparePartRequest&gt; and returns the same row type.
        /// </summary>
        Task<PagedResponse<List<SearchEntitySparePartResponse>>> FindEntitySparePartPaged(CorePagedRequest<SearchEntitySparePartRequest> request, CancellationToken token);
        Task<PagedResponse<List<PendingCertificateEntOrderLine>>> GetPendingCertEntOrderLine(CorePagedRequest<GetPendingCertEntOrderLineRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityComparatorInvoiceSearchResponse>>> GetLandingEntityComparatorInvoiceList(CorePagedRequest<LandingEntityComparatorInvoiceRequest> request, CancellationToken token);
        /// <summary>
        /// Returns EntityRequisitionOrderLineDetail rows for picking parts, a type distinct from
        /// the EntityOrderLineDetail rows of the line pagers.
        /// </summary>
        Task<PagedResponse<List<EntityRequisitionOrderLineDetail>>> SearchEntityPartsForRequisition(CorePagedRequest<EntityOrderLineSearchRequest> request, CancellationToken token);
        Task<EntSupDetailsForQuoteAuthorization> GetEntSupDetailsForQuoteAuth(GetEntSupDetailsForQuoteAuthRequest request, CancellationToken token);
        /// <summary>
        /// EntitySupplierOrderLineQuoteDetail rows also come from GetEntitySupplierOrderLineList
        /// and from GetSupplierOrderLineDetail, the last taking only a string filter.
        /// </summary>
        Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetEntSupOrderLineQuotes(CorePagedRequest<GetEntSupOrderLineQuotesRequest> request, CancellationToken token);
        Task<UpdateResponse<bool>> DeleteEntityOrderTrackingDetail(DeleteEntityOrderTrackingDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool, whereas SaveEntityTechnicalDocument returns
        /// UpdateResponse&lt;EntityTechnicalDocument&gt;.
        /// </summary>
        Task<bool> DeleteEntityTechnicalDocument(string technicalDocumentId, CancellationToken token);
        Task<PagedResponse<List<EntityOrderLineReceiptDetail>>> GetEntityOrderLinesReceiptsPaged(CorePagedRequest<EntityOrderLineReceiptRequest> request, CancellationToken token);
        Task<UpdateResponse<EntityTechnicalDocument>> SaveEntityTechnicalDocument(SaveEntityTechnicalDocumentRequest request, CancellationToken token);
        Task<PagedResponse<List<EntityOrderSearchResponse>>> SearchEntityPurchaseOrderPaged(CorePagedRequest<EntityOrderSearchRequest> request, CancellationToken token);
        Task<UpdateResponse<List<CompanyComplianceDetail>>> SaveCompanyCompliance(SaveCompanyComplianceRequest request, CancellationToken token);
        Task<UpdateResponse<CompanyCertificateDocumentDetail>> SaveCompanyCertificate(SaveCompanyCertificateRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;string&gt;.
        /// </summary>
        Task<UpdateResponse<string>> TransferOrderToNewManagement(TransferOrderToNewManagementRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ChangePurchaseOrderSupplier(ChangePurchaseOrderSupplierRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> AddFreightCargos(FreightCargoDetail request, CancellationToken token);
        Task<VesparticularDetails> GetPurchaseOrderComponent(PartSearchRequest request, CancellationToken token);
        /// <summary>
        /// IssueEntityRequestForQuote is the Entity counterpart and returns its request type,
        /// EntityIssueRfqRequest, as the payload.
        /// </summary>
        Task<UpdateResponse<bool>> IssueRequestForQuote(IssueRfqRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveLinkedSupplier(VesselProductAccountDetails request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;bool&gt;. GetInvoiceDetail reads EditInvoiceDetail? for the
        /// plain family.
        /// </summary>
        Task<UpdateResponse<bool>> UpdateInvoiceDetail(UpdateInvoiceRequest request, CancellationToken token);
        /// <summary>
        /// The Entity counterpart, EntityRollbackOrder, returns
        /// UpdateResponse&lt;EntityOrderPreview&gt; instead of a bool payload.
        /// </summary>
        Task<UpdateResponse<bool>> RollbackOrder(RollbackOrderRequest request, CancellationToken token);
        Task<bool> CheckEntityOrderCanRollback(CheckEntityOrderCanRollbackRequest request, CancellationToken token);
        /// <summary>
        /// This and the other Entity line pagers share EntityOrderLineDetail rows but each has its
        /// own request type.
        /// </summary>
        Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityGRNIOrderLinesPaged(CorePagedRequest<GetEntityGRNIOrderLinesPagedRequest> request, CancellationToken token);
        Task<CompanyCertificateDocumentDetail> GetCompanyCertificateForEdit(string companyCertificateId, CancellationToken token);
        Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityOrderLinesPaged(CorePagedRequest<GetEntityOrderLinesPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityOrderLineDetail>>> GetEntityOrderLineListPaged(CorePagedRequest<GetEntityOrderLineListPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetEntitySupplierOrderLineList(CorePagedRequest<GetEntitySupplierOrderLineListRequest> request, CancellationToken token);
        /// <summary>
        /// Carries no Entity prefix, yet returns Entity quote rows from a string filter.
        /// </summary>
        Task<PagedResponse<List<EntitySupplierOrderLineQuoteDetail>>> GetSupplierOrderLineDetail(CorePagedRequest<string> request, CancellationToken token);
        Task<List<EntityTechnicalDocument>> GetEntityTechnicalDocument(GetEntityTechnicalDocumentRequest request, CancellationToken token);
        Task<PagedResponse<List<EntityComponentSearchResponse>>> SearchEntityComponentHierarchy(CorePagedRequest<EntityComponentSearchRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityComponentSearchResponse>>> SearchEntityComponentPaged(CorePagedRequest<EntityComponentSearchRequest> request, CancellationToken token);
        Task<bool> DetachEntitySupplierOrder(List<string> request, CancellationToken token);
        Task<bool> ChangeEntitySupplierOrderCurrency(ChangeEntitySupplierOrderCurrencyRequest request, CancellationToken token);
        /// <summary>
        /// Returns the attached ids as UpdateResponse&lt;List&lt;string&gt;&gt;, the same shape as
        /// the plain AttachSupplierOrder.
        /// </summary>
        Task<UpdateResponse<List<string>>> EntityAttachSupplierOrder(EntityAttachSupplierOrderRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;EntityOrderPreview&gt;. The plain SaveSupplierQuoteDetail
        /// returns a nullable OrderPreview without a wrapper.
        /// </summary>
        Task<UpdateResponse<EntityOrderPreview>> SaveEntitySupplierQuoteDetail(SaveEntitySupplierQuoteDetailRequest request, CancellationToken token);
        Task<UpdateResponse<EntityOrderPreview>> EntitySupplierStatusChangedToTA(string supplierOrderId, CancellationToken token);
        Task<bool> UpdateEntitySupOrderPreferredStatus(ChangeEntSupOrderPreferredStatusRequest request, CancellationToken token);
        Task<UpdateResponse<EntitySupplierOrderDetail>> DeclineEntitySupplierQuote(DeclineEntitySupplierQuoteRequest request, CancellationToken token);
        /// <summary>
        /// The payload type is AddEntityOrderLinesRequest. The plain SaveOrderLines returns a bare
        /// bool.
        /// </summary>
        Task<UpdateResponse<AddEntityOrderLinesRequest>> SaveEntityOrderLines(SaveEntityOrderLinesRequest request, CancellationToken token);
        Task<UpdateResponse<MapEntSpareComponent>> MapEntPurchaseSpareComponent(MapEntPurchaseSpareComponentRequest request, CancellationToken token);
        /// <summary>
        /// The EntityInventory payload is the same type CheckEntityInventoryPartExist takes as its
        /// input.
        /// </summary>
        Task<UpdateResponse<EntityInventory>> SaveEntitySparePartDetail(SaveEntitySparePartDetailRequest request, CancellationToken token);
        Task<PagedResponse<List<PartCostHistoryDetail>>> GlobalPartSearchPaged(CorePagedRequest<GlobalPartSearchRequest> request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool and has its own request type, separate from
        /// ChangeSupplierOrderCurrency.
        /// </summary>
        Task<bool> ChangeOrderCurrency(ChangeOrderCurrencyRequest request, CancellationToken token);
        Task<bool> SaveEntCatalogueCategories(SaveEntCatalogueCategoriesRequest request, CancellationToken token);
        Task<string> AttachEntSupplierToCatalogue(EntAttachCatalogueSupplier request, CancellationToken token);
        Task<UpdateResponse<EntityOrderHeaderDetail>> SaveEntityOrderNotes(SaveEntityOrderNotesRequest request, CancellationToken token);
        Task<bool> CheckEntityOrderCanCancelOrNot(CheckEntityOrderCanCancelOrNotRequest request, CancellationToken token);
        Task<bool> CheckEntityInventoryPartExist(EntityInventory request, CancellationToken token);
        Task<UpdateResponse<EntityOrderHeaderDetail>> SaveEntityOrderHeaderDetail(SaveEntityOrderHeaderDetailRequest request, CancellationToken token);
        /// <summary>
        /// Takes and returns EntityOrderHeaderDetail with no UpdateResponse wrapper, unlike
        /// SaveEntityOrderHeaderDetail.
        /// </summary>
        Task<EntityOrderHeaderDetail> SaveEntityPurchaseOrderStageAndStatus(EntityOrderHeaderDetail request, CancellationToken token);
        Task<UpdateResponse<bool>> RemoveFreightCargo(FreightCargoDetail request, CancellationToken token);
        Task<List<SparePartType>> GetSparePartTypeByOrdTypes(SparePartType request, CancellationToken token);
        Task<UpdateResponse<EntityPurchaseOrderIdentifier>> EntityCopyOrder(EntityCopyOrderDetailRequest request, CancellationToken token);
        /// <summary>
        /// Returns EntityPurchaseOrderIdentifier. The plain IssueOrder returns
        /// PurchaseOrderIdentifier, so the identifiers are not interchangeable.
        /// </summary>
        Task<EntityPurchaseOrderIdentifier> IssueEntityOrder(IssueEntityOrderRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> ChangeEntityPurchaseOrderStatus(ChangeEntityPurchaseOrderStatusRequest request, CancellationToken token);
        Task<bool> UpdateEntityDeliverySummary(EntityUpdateDeliveryDetailsRequest request, CancellationToken token);
        Task<EntityGoodsReceiptResponse> SaveEntityOrderGoodsReceivedDetail(EntityGoodsReceiptRequest request, CancellationToken token);
        /// <summary>
        /// The name is spelled CreateEntitySericeRequisition, and so is its request type.
        /// </summary>
        Task<UpdateResponse<CreateEntityServiceRequisitionDetail>> CreateEntitySericeRequisition(CreateEntitySericeRequisitionRequest request, CancellationToken token);
        Task<UpdateResponse<EntityServiceRequest>> SaveEntityService(SaveEntityServiceRequest request, CancellationToken token);
        Task<UpdateResponse<ENTInventorySparepartDetails>> SaveEntSparePartDetail(SaveEntSparePartDetailRequest request, CancellationToken token);
        Task<UpdateResponse<EntOrderLineCertificateReceivedRequest>> ReceiveCertificateForEntOrderLine(ReceiveCertificateForEntOrderLineRequest request, CancellationToken token);
        Task<UpdateResponse<EntityOrderPreview>> EntityRollbackOrder(EntityRollbackOrderRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;List&lt;EntityCatalogueItemDetails&gt;&gt;. The plain
        /// MapCatalogueItemAndInventory returns validation rows instead.
        /// </summary>
        Task<UpdateResponse<List<EntityCatalogueItemDetails>>> MivoVoCatalogueItemAndInventory(MivoVoCatalogueItemAndInventoryRequest request, CancellationToken token);

        /// <summary>
        /// Returns a PurchaseOrderIdentifier for the merged order.
        /// </summary>
        Task<PurchaseOrderIdentifier> MergeRequisition(MergeRequisitionRequest request,CancellationToken token);

        /// <summary>
        /// The Entity counterpart is ChangeEntityPurchaseOrderStatus; both return
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> ChangePurchaseOrderStatus(ChangePurchaseOrderStatusRequest request, CancellationToken token);

        Task<UpdateResponse<EntityRollbackReceiptOrder>> SaveEntityPORollbackReceipt(SaveEntityPORollbackReceiptRequest request, CancellationToken token);
        Task<UpdateResponse<EntityCloseOrderDetail>> CloseEntityOrder(CloseEntityOrderRequest request, CancellationToken token);
        Task<CatalogueItemDetails> GetCatalogItemDetail(string catalogItemId, CancellationToken token);
        /// <summary>
        /// Reuses GetAuthorisedEntitySupplierRequest from GetAuthorisedEntitySupplier, so one
        /// request answers both.
        /// </summary>
        Task<bool> IsAutoAttachCatalogSupplier(GetAuthorisedEntitySupplierRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> BelvitoAttachedSuppliers(AttachMarketPlaceSupplierRequest request, CancellationToken token);
        Task<string> InitiateFlightItineraryEmail(FlightItineraryEmailParameters request, CancellationToken token);
        /// <summary>
        /// ReIssueEntityOrder takes the same EntityIssueOrderEmailRequest and also returns a
        /// string.
        /// </summary>
        Task<string> InitiateIssueEntityOrderEmailProcess(EntityIssueOrderEmailRequest request, CancellationToken token);
        Task<string> ReIssueEntityOrder(EntityIssueOrderEmailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> SendMemoToEntitySuppliers(SendMemoToEntitySuppliersRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;string&gt;.
        /// </summary>
        Task<UpdateResponse<string>> OrderDispatchDirect(DispatchDirectRequest request, CancellationToken token);
        Task<UpdateResponse<EntityIssueRfqRequest>> IssueEntityRequestForQuote(IssueEntityRequestForQuoteRequest request, CancellationToken token);
        Task<UpdateResponse<EntityOrderNoteResponse>> SaveEntityMemoOrderNote(SaveEntityMemoOrderNoteRequest request, CancellationToken token);
        /// <summary>
        /// Returns a PagedResponse although its argument is not wrapped in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<EntSparePartResponse>>> GetEntSparePartsPaged(EntSparePartRequest request, CancellationToken token);
        /// <summary>
        /// Reuses GetEntityInventoryLocationsRequest but returns SparePartDetails rows.
        /// </summary>
        Task<List<SparePartDetails>> GetSparePartDetails(GetEntityInventoryLocationsRequest request, CancellationToken token);
        Task<List<EntCategoryDetails>> GetEntCategoryDetails(EntCategoryRequest request, CancellationToken token);
        Task<List<OrdLineInventoryExtraInfoResponse>> GetCatalogProductIds(GetCatalogProductIdRequest request, CancellationToken token);
        /// <summary>
        /// Takes a VesselProductAccountDetails as the filter and returns a list of the same type.
        /// </summary>
        Task<List<VesselProductAccountDetails>> GetLinkedSupplierList(VesselProductAccountDetails request, CancellationToken token);
         /// <summary>
         /// The filter type OrderLineInfoDetails is also the row type, so a caller fills in an
         /// instance to describe what to match.
         /// </summary>
         Task<PagedResponse<List<OrderLineInfoDetails>>> GetOrderLinesPaged(CorePagedRequest<OrderLineInfoDetails> request, CancellationToken token);
         /// <summary>
         /// Takes and returns SupplierOrderInfoDetail.
         /// </summary>
         Task<SupplierOrderInfoDetail> GetAuthorisedSupplierByOrder(SupplierOrderInfoDetail request, CancellationToken token);
         /// <summary>
         /// Takes a CompanyInfoDetail and returns one annotated as nullable, so callers must handle
         /// a null result.
         /// </summary>
         Task<CompanyInfoDetail?> GetSupplierDetailById(CompanyInfoDetail request, CancellationToken token);
        /// <summary>
        /// The LeavingMGMT pagers from here on each take their own request type. The PO
        /// open-accrual and PO status-wise pagers share the LeavingMGMTPODetailsStatusWise row
        /// type.
        /// </summary>
        Task<PagedResponse<List<PurchaseLedgerInvoiceDetail>>> GetLeavingMGMTNonPODetailsPaged(CorePagedRequest<GetLeavingMGMTNonPODetailsPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>> GetLeavingMGMTPOOpenAccrualDetailsPaged(CorePagedRequest<GetLeavingMGMTPOOpenAccrualDetailsPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<LeavingMGMTPODetailsStatusWise>>> GetLeavingMGMTPOStatusWiseDetailsPaged(CorePagedRequest<GetLeavingMGMTPOStatusWiseDetailsPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<LeavingMGMTComparatorInvDetails>>> GetLeavingMGMTInvComparatorDetailsPaged(CorePagedRequest<GetLeavingMGMTInvComparatorDetailsPagedRequest> request, CancellationToken token);
        Task<PagedResponse<List<DefectiveOrderDetailsResponse>>> GetDefectiveOrdersByCoyPaged(CorePagedRequest<DefectiveOrderDetailsRequest> request, CancellationToken token);
        /// <summary>
        /// Returns the attached ids as UpdateResponse&lt;List&lt;string&gt;&gt;, like
        /// EntityAttachSupplierOrder.
        /// </summary>
        Task<UpdateResponse<List<string>>> AttachSupplierOrder(AttachSupplierOrderRequest request, CancellationToken token);

        /// <summary>
        /// Returns a list of strings inside an UpdateResponse, unlike SplitPurchaseOrder's
        /// PurchaseOrderSplitResponse.
        /// </summary>
        Task<UpdateResponse<List<string>>> SmartSplitPurchaseOrder(SmartSplitOrderRequest request, CancellationToken token);
        Task<bool> AuthoriseEntityQuote(AuthoriseEntityQuoteRequest request, CancellationToken token);
        Task<PurchaseOrderIdentifier> IssueOrder(IssueOrderRequest request, CancellationToken token);
        Task<bool> ClientAuthorisation(ClientAuthorisationRequest request, CancellationToken token);
        Task<PagedResponse<List<EntProjectPurchaseOrderResponse>>> GetEntPurchaseOrderByProject(CorePagedRequest<EntProjectSalesOrderRequest> request, CancellationToken token);
        /// <summary>
        /// PurchOrderDetails is both the lookup input and the nullable result.
        /// GetPurchaseOrderWithDetails has the same signature shape, SaveOrderHeaderDetail takes
        /// the same type as order, and CreateFreightOrder returns it.
        /// </summary>
        Task<PurchOrderDetails?> GetPurchaseOrderDetails(PurchOrderDetails request, CancellationToken token);
        Task<UpdateResponse<bool>> SaveOrderHeaderDetail(PurchOrderDetails order, CancellationToken token);
        Task<UpdateResponse<bool>> AuthoriseRequisition(AuthoriseRequisitionRequest request, CancellationToken token);
        /// <summary>
        /// The result is annotated as nullable, so callers must check it before use.
        /// </summary>
        Task<EditInvoiceDetail?> GetInvoiceDetail(GetInvoiceDetailRequest request, CancellationToken token);
        Task<UpdateResponse<EntityOrderGoodsReceipt>> SaveEntityReceiptOfOrder(SaveEntityReceiptOfOrderRequest request, CancellationToken token);
        /// <summary>
        /// UpdateEntInvUnmatchedInvoice takes the same EntityInvoiceRequest and returns the same
        /// EntityInvoiceResponse.
        /// </summary>
        Task<EntityInvoiceResponse> CreateEntityInvoice(EntityInvoiceRequest request, CancellationToken token);
        Task<EntityInvoiceResponse> UpdateEntInvUnmatchedInvoice(EntityInvoiceRequest request, CancellationToken token);
        Task<bool> ReIssueOrder(ReIssueOrderRequest request, CancellationToken token);
        /// <summary>
        /// IssueFreightOrder takes IssueFreightOrderDetailRequest while ReissueFreightOrder takes
        /// IssueFreightOrderRequest, so the two freight issues need different request objects.
        /// </summary>
        Task<bool> IssueFreightOrder(IssueFreightOrderDetailRequest request, CancellationToken token);
        Task<UpdateResponse<bool>> CancelPurchaseOrder(CancelPurchaseOrderRequest request, CancellationToken token);
         Task<UpdateResponse<bool>> CancelEntityPurchaseOrder(CancelEntityPurchaseOrderRequest request, CancellationToken token);
         Task<bool> ReissueFreightOrder(IssueFreightOrderRequest request, CancellationToken token);
        /// <summary>
        /// Returns a string from the export request.
        /// </summary>
        Task<string> ProcessIHMExtractExcelExport(ProcessIHMExtractExcelExportRequest request, CancellationToken token);
        /// <summary>
        /// Takes the CompanyContact itself. GetContactByContactId returns one and
        /// DeleteContactByContactId removes one by id string.
        /// </summary>
        Task<bool> SaveCompanyContact(CompanyContact request, CancellationToken token);
        Task<PagedResponse<List<SearchEntitySparePartResponse>>> GetEntitySparePartsPaged(CorePagedRequest<SearchEntitySparePartRequest> request, CancellationToken token);
        /// <summary>
        /// The nullable annotation sits on the UpdateResponse itself, so the whole wrapper can be
        /// null, not just its payload.
        /// </summary>
        Task<UpdateResponse<PurchOrderDetails>?> CreateFreightOrder(CreateFreightOrderRequest request, CancellationToken token);
        /// <summary>
        /// Returns a bare bool.
        /// </summary>
        Task<bool> SaveOrderLines(SaveOrderLinesRequest request, CancellationToken token);
        /// <summary>
        /// Annotated as nullable, unlike GetEntitySparePartDetails, which returns a different type
        /// from a string id.
        /// </summary>
        Task<EntitySparePartDetail?> GetEntitySparePartDetail(string entityInventoryId, CancellationToken token);
        /// <summary>
        /// Takes two loose strings, accounting company id and order number, instead of a request
        /// object.
        /// </summary>
        Task<List<SalesLinkedPODetails>> GetSalesLinkedPODetails(string accountingCompanyId, string orderNo, CancellationToken token);
        /// <summary>
        /// All filters are loose parameters: four bool switches, a DateTime and three strings named
        /// filename, coy_id and orderno. The token here is named Token with a capital T, which
        /// callers using named arguments must match.
        /// </summary>
        Task<List<FilesExportedImportedResponse>> GetFilesExportedImported(bool IncludeDate, bool IncludeRFQSent, bool IncludeFreightSent, bool IncludeQuotesReceived, bool IncludeFreightReceived, DateTime date, string filename, string coy_id, string orderno, CancellationToken Token);
        /// <summary>
        /// This and the five readers after it take only a token, also named Token, and each returns
        /// a single LastFileResponse, one per file kind and direction.
        /// </summary>
        Task<LastFileResponse> GetLastShipServFileImported(CancellationToken Token);
        Task<LastFileResponse> GetLastMTMLFileImported(CancellationToken Token);
        Task<LastFileResponse> GetLastFreightFileImported(CancellationToken Token);
        Task<LastFileResponse> GetLastShipServFileExported(CancellationToken Token);
        Task<LastFileResponse> GetLastMTMLFileExported(CancellationToken Token);
        Task<LastFileResponse> GetLastFreightFileExported(CancellationToken Token);
        /// <summary>
        /// Returns a nullable OrderPreview directly, with no UpdateResponse wrapper.
        /// </summary>
        Task<OrderPreview?> SaveSupplierQuoteDetail(SupplierOrderQuoteRequest request, CancellationToken token);
        /// <summary>
        /// Returns UpdateResponse&lt;CreateEntityRequisitionDetail&gt;, where the plain
        /// CreateRequisition returns OrderPreview.
        /// </summary>
        Task<UpdateResponse<CreateEntityRequisitionDetail>> CreateEntityRequisition(CreateEntityRequisitionRequest request, CancellationToken token);
        /// <summary>
        /// Shares CheckOrderAuthorisationPendingRequest with CheckOrderAuthorisationPending. The
        /// result is annotated as nullable.
        /// </summary>
        Task<AuthoriserDetail?> AuthoriseOrder(CheckOrderAuthorisationPendingRequest request, CancellationToken token);
        /// <summary>
        /// Takes InventoryMovementDetails, the type GetInventoryMovementDetailsByProduct returns,
        /// and answers with UpdateResponse&lt;string&gt;.
        /// </summary>
        Task<UpdateResponse<string>> SaveInventoryMovementDetails(InventoryMovementDetails request, CancellationToken token);
        Task<List<DeliveryAddressDetails>> GetDeliveryAddressDetailsByCompany(string companyId, CancellationToken token);
        /// <summary>
        /// The request parameter itself is annotated as nullable, so passing null is allowed by the
        /// signature. SaveTechnicalDocument accepts the same nullable type.
        /// </summary>
        Task<List<TechnicalDocumentEntityDetail>> GetTechnicalDocumentsByCompanyAndOrder(TechnicalDocumentEntityDetail? request, CancellationToken token);
        Task<UpdateResponse<TechnicalDocumentEntityDetail>> SaveTechnicalDocument(TechnicalDocumentEntityDetail? request, CancellationToken token);
        /// <summary>
        /// Takes a PurchaseOrderSplitInfoDetails as the filter and returns a list of the same type.
        /// </summary>
        Task<List<PurchaseOrderSplitInfoDetails>> GetSplitRecordsByPurchaseOrder(PurchaseOrderSplitInfoDetails request, CancellationToken token);
        Task<PurchOrderDetails?> GetPurchaseOrderWithDetails(PurchOrderDetails request, CancellationToken token);
        /// <summary>
        /// The nullable result is keyed by a freight detail id string.
        /// SaveFreightOrderTransportDetails takes the same OrderFreightEntityDetails type.
        /// </summary>
        Task<OrderFreightEntityDetails?> GetFreightOrderEntityDetails(string freightDetailId, CancellationToken token);
        /// <summary>
        /// The header result is annotated as nullable. GetFreightOrderCargoInfoDetails returns the
        /// cargo rows from a separate request.
        /// </summary>
        Task<OrderFreightHeaderEntityDetails?> GetOrderFreightHeader(GetOrderFreightHeaderRequest request, CancellationToken token);
        Task<List<FreightOrderCargoEntityDetails>> GetFreightOrderCargoInfoDetails(GetFreightOrderCargoDetailsRequest request, CancellationToken token);
        Task<List<OrderPreview>> GetAuthorisePendingOrderByUserId(string usrId, CancellationToken token);
        /// <summary>
        /// Returns GetOutstandingOverduePoResponse rows in pages.
        /// </summary>
        Task<PagedResponse<List<GetOutstandingOverduePoResponse>>> GetOutstandingOverduePo(CorePagedRequest<GetOutstandingOverduePoRequest> request, CancellationToken token);
        /// <summary>
        /// This and the next two members take a PurchaseOrderIdentifier, the type returned by
        /// CopyOrder, IssueOrder and MergeRequisition.
        /// </summary>
        Task<bool> CheckMarketPlaceForOrder(PurchaseOrderIdentifier request, CancellationToken token);
        Task<bool> IsSingleSupplierAttachedToOrder(PurchaseOrderIdentifier request, CancellationToken token);
        Task<bool> SendCancelOrderEmailAndAttachment(PurchaseOrderIdentifier request, CancellationToken token);
        /// <summary>
        /// Returns a PagedResponse although its argument is not wrapped in CorePagedRequest.
        /// </summary>
        Task<PagedResponse<List<CompanySearchResponse>>> GetAttachableRelatedSuppliers(AttachedSupplierSearchRequest request, CancellationToken token);
        Task<bool> UploadIssueOrderDocument(IssueOrderEmailRequest request, CancellationToken token);
        Task<UpdateResponse<OrderPreview?>> SupplierStatusChangedTQToTA(ChangeSupplierStatustoTARequest request, CancellationToken token);
        /// <summary>
        /// IhmProvider rows are read here, AddEditIhmProvider saves from IhmProviderRequest, and
        /// DeleteIhmProvider takes an ihpId string.
        /// </summary>
        Task<List<IhmProvider>> GetIhmProviderDetails(CancellationToken token);
        Task<AddEditIhmProviderResponse> AddEditIhmProvider(IhmProviderRequest request, CancellationToken token);
        Task<bool> DeleteIhmProvider(string ihpId, CancellationToken token);
        Task<PagedResponse<List<IhmProviderAuditLogResponse>>> GetIhmProviderAuditLogs(CorePagedRequest<string> request, CancellationToken token);
        /// <summary>
        /// The filter is a list of VesselOrderLineDetailRequest, written with its full namespace,
        /// inside one CorePagedRequest, so several line queries share one page.
        /// </summary>
        Task<PagedResponse<List<OrdersOrderLineDetail>>> GetVesselOrderLineDetailForOrders(CorePagedRequest<List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.VesselOrderLineDetailRequest>> request, CancellationToken token);
        /// <summary>
        /// LinkedModuleDetailRequest is the Contracts.Custom.Common type picked by the alias above.
        /// GetLinkedOrders takes the same request and returns the aliased
        /// LinkedOrderRequisitionDetail rows.
        /// </summary>
        Task<List<LinkedOrderDetailResponse>> GetLinkedOrderLinesDetail(LinkedModuleDetailRequest request, CancellationToken token);
        Task<List<AuditLogDetail>> GetAuditLogs(GetAuditLogsRequest request, CancellationToken token);
        /// <summary>
        /// Both the list and the annotation allow a null result, so callers must tell null apart
        /// from an empty list.
        /// </summary>
        Task<List<string>?> GetCatIdsFromComponentIds(GetCatIdsFromComponentIdsRequest request, CancellationToken token);
        /// <summary>
        /// The result is annotated as nullable.
        /// </summary>
        Task<MappedCatalogueItemDetail?> GetMappedCatalogueDetail(GetMappedCatalogueDetailRequest request, CancellationToken token);
        Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrders(LinkedModuleDetailRequest request, CancellationToken token);
        Task<List<AvailableCatalogResponse>> GetApplicableCatalogIds(AvailableCatalogRequest request, CancellationToken token);
        Task<SupplierRatingBreakdown> GetSupplierRatingBreakdown(string supplierId, CancellationToken token);
        Task<bool> CheckPartExistsInEntComponent(EntComponentPartCheckRequest request, CancellationToken token);
        Task<PagedResponse<List<Lookup>>> GetConsumablesCatalogue(CorePagedRequest<GetConsumablesCatalogueRequest> request, CancellationToken token);
        Task<PagedResponse<List<CatalogueDetailsResponse>>> GetCatalogueDetailsPaged(CorePagedRequest<CatalogueDetailsRequest> request, CancellationToken token);
        /// <summary>
        /// MapCatalogueItemAndInventory returns the same ValidateCatalogueResponse rows inside an
        /// UpdateResponse.
        /// </summary>
        Task<PagedResponse<List<ValidateCatalogueResponse>>> ValidateCatalogue(CorePagedRequest<ValidateCatalogueRequest> request, CancellationToken token);
        Task<PagedResponse<List<EntityPartSearchResponse>>> GetEntityServicesByCoyPaged(CorePagedRequest<GetEntityServicesByCoyRequest> request, CancellationToken token);
        Task<WarehouseStockAccountDetails> GetWarehouseVesselAccountDetails(OrdRequestingFromWarehouseRequest request, CancellationToken token);
        /// <summary>
        /// Pages the OrdRequestingFromWarehouseRequest filter that WarehouseVesselOrderDetails
        /// takes unwrapped.
        /// </summary>
        Task<PagedResponse<List<WarehouseReqOrderResponse>>> GetWarehouseVesOtherStatusOrderDetails(CorePagedRequest<OrdRequestingFromWarehouseRequest> request, CancellationToken token);
        Task<UpdateResponse<List<ValidateCatalogueResponse>>> MapCatalogueItemAndInventory(MapCatalogueItemAndInventoryRequest request, CancellationToken token);
        /// <summary>
        /// The UpdateResponse wrapper itself is annotated as nullable.
        /// </summary>
        Task<UpdateResponse<OrderFreightEntityDetails>?> SaveFreightOrderTransportDetails(OrderFreightEntityDetails request, CancellationToken token);
        /// <summary>
        /// Reuses CheckOrderCanRollbackRequest, so the account-change check shares its input with
        /// CheckOrderCanRollback.
        /// </summary>
        Task<bool> CheckOrderCanChangeAccount(CheckOrderCanRollbackRequest request, CancellationToken token);
        /// <summary>
        /// The argument type is named ChangeVesAccountCodeResponse but is passed in as the request.
        /// The result is UpdateResponse&lt;bool&gt;.
        /// </summary>
        Task<UpdateResponse<bool>> SaveVesAccountCodeChange(ChangeVesAccountCodeResponse request, CancellationToken token);

        /// <summary>
        /// The vessels of the superintendents asked for, with their orders by status.
        /// </summary>
        Task<List<BuyerVesselsOrderSummary>> GetSuperintendentVesselOrderSummary(GetSuperintendentVesselSummaryRequest request, CancellationToken token);

        /// <summary>
        /// The buyers with orders of the given types in progress.
        /// </summary>
        Task<List<BuyerOrdersSummary>> GetBuyersOrdersInProgress(List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes, CancellationToken token);

        /// <summary>
        /// The buyers with outstanding orders of the given types under an approval authority.
        /// </summary>
        Task<List<BuyerOrdersSummary>> GetBuyerOrdersSummaryAsync(string approvalAuthority, List<EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderTypes);
    }
}
