/*
 * Forwards purchasing, catalogue, order and invoice queries to a remote HTTP API, with one method
 * per endpoint under api/v1/PurchasingAPI/. Each method awaits exactly one helper inherited from
 * WebApiService. Parameterless lookups and single-id queries use Get, with the id appended as the
 * last path segment. Queries with several criteria send a request object as a JSON body through
 * PostAsJSon. Only relative paths are built here, and the constructor hands the
 * PurchasingServiceCoreAPI app setting to the base class. Every method passes its
 * CancellationToken straight to the helper and returns whatever the helper deserializes into the
 * declared return type.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using System.Web;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI :WebApiService,IPurchasingServiceCoreAPI
    {
        private readonly string _authenticationUrl;
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService { get { return _vMService; } }

        /// <summary>
        /// Reads the PurchasingServiceCoreAPI appSettings entry once, at construction, and passes
        /// it to WebApiService together with the logger, the security service and the flag true.
        /// AppSettings returns null for a missing key, and what happens then is decided by the base
        /// constructor. Changing the key name here means changing the configuration file to match.
        /// </summary>
        public PurchasingServiceCoreAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, System.Configuration.ConfigurationManager.AppSettings["PurchasingServiceCoreAPI"], true) {}

        /// <summary>
        /// Builds an instance without a logger, a security service or the configured setting; only
        /// WebApiService's parameterless constructor runs, so these calls depend on whatever that
        /// constructor sets up.
        /// </summary>
        public PurchasingServiceCoreAPI(){}

        /// <summary>
        /// A GET with no query string and no body, so the path alone selects the list. Get takes
        /// the token first and the relative path second, which is the reverse of PostAsJSon's
        /// argument order.
        /// </summary>
        public async Task<List<Lookup>> GetSupplierCategory(CancellationToken token)
        {
            return await Get<List<Lookup>>(token,"api/v1/PurchasingAPI/GetSupplierCategory");
        }

        public async Task<List<Lookup>> GetSupplierCommodityTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetSupplierCommodityTypes");
        }

        /// <summary>
        /// Same bodiless GET shape as the other lookup lists, so adding a new lookup only needs a
        /// new path string and return type.
        /// </summary>
        public async Task<List<Lookup>> GetContractSupplierTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetContractSupplierTypes");
        }

        public async Task<List<Lookup>> GetTransportModes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetTransportModes");
        }

        public async Task<List<Lookup>> GetSupplierQuoteTypes(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetSupplierQuoteTypes");
        }

        /// <summary>
        /// The whole request object becomes the JSON body. PostAsJSon's first type argument is the
        /// expected response type and the second is the body type, with the path first and the
        /// token last.
        /// </summary>
        public async Task<List<Lookup>> SearchProjectsByDescription(SearchProjectsByDescriptionRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, SearchProjectsByDescriptionRequest>("api/v1/PurchasingAPI/SearchProjectsByDescription", request, token);
        }

        /// <summary>
        /// Returns a single detail object rather than a list, so the deserialized result is
        /// whatever object the endpoint's JSON body holds.
        /// </summary>
        public async Task<EntityPOInvoiceDeliveryDetail> GetEntityPOInvoiceDeliveryDetail(GetEntityPOInvoiceDeliveryDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityPOInvoiceDeliveryDetail, GetEntityPOInvoiceDeliveryDetailRequest>("api/v1/PurchasingAPI/GetEntityPOInvoiceDeliveryDetail", request, token);
        }

        /// <summary>
        /// The id is interpolated verbatim as the final path segment, with no escaping. For
        /// example, eicId "E1" gives api/v1/PurchasingAPI/GetInvoiceDetailsByEicId/E1, and a null
        /// eicId interpolates as empty, leaving the path ending in a slash.
        /// </summary>
        public async Task<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>> GetInvoiceDetailsByEicId(string eicId, CancellationToken token)
        {
            return await Get<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>>(token, $"api/v1/PurchasingAPI/GetInvoiceDetailsByEicId/{eicId}");
        }

        /// <summary>
        /// Paging and the dashboard filter travel together in CorePagedRequest. The response wraps
        /// the page of PurchaseOrderSearchResponse rows in PagedResponse, so callers read both the
        /// rows and the paging data from one object.
        /// </summary>
        public async Task<PagedResponse<List<PurchaseOrderSearchResponse>>> GetProcurementDashboardOrder(CorePagedRequest<ProcurementLandingPageOrderFilter> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<PurchaseOrderSearchResponse>>, CorePagedRequest<ProcurementLandingPageOrderFilter>>("api/v1/PurchasingAPI/GetProcurementDashboardOrder", request, token);
        }

        /// <summary>
        /// The answer comes back as a bare JSON boolean that is deserialized into bool. The
        /// parameter name differs from the other methods, but it is still sent whole as the body.
        /// </summary>
        public async Task<bool> CheckSupplierExistsInEntityPO(CheckSupplierExistsInEntityPORequest searchParameters, CancellationToken token)
        {
            return await PostAsJSon<bool, CheckSupplierExistsInEntityPORequest>("api/v1/PurchasingAPI/CheckSupplierExistsInEntityPO", searchParameters, token);
        }

        public async Task<SummaryEntityPOSupplier> GetSummaryEntityPoSupplier(GetSummaryEntityPoSupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<SummaryEntityPOSupplier, GetSummaryEntityPoSupplierRequest>("api/v1/PurchasingAPI/GetSummaryEntityPoSupplier", request, token);
        }
        /// <summary>
        /// The id list itself is the body, serialized as a JSON array. For example, ids ["A","B"]
        /// post ["A","B"], and an empty list posts [].
        /// </summary>
        public async Task<List<EntityRFQSupplierDetail>> GetEntityRFQSupplierList(List<string> supplierOrderIds, CancellationToken token)
        {
            return await PostAsJSon<List<EntityRFQSupplierDetail>, List<string>>("api/v1/PurchasingAPI/GetEntityRFQSupplierList", supplierOrderIds, token);
        }

        public async Task<ClientPortFolioDetails> GetVesselClientPortFolio(GetVesselClientPortFolioRequest request, CancellationToken token)
        {
            return await PostAsJSon<ClientPortFolioDetails, GetVesselClientPortFolioRequest>("api/v1/PurchasingAPI/GetVesselClientPortFolio", request, token);
        }

        /// <summary>
        /// The criteria are bundled into one request object, so new filter fields can be added to
        /// the request type without changing this signature.
        /// </summary>
        public async Task<List<PendingEntityOrderSpareDetail>> GetPendingOrdersUsingCoyAndEpiId(GetPendingOrdersUsingCoyAndEpiIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PendingEntityOrderSpareDetail>, GetPendingOrdersUsingCoyAndEpiIdRequest>("api/v1/PurchasingAPI/GetPendingOrdersUsingCoyAndEpiId", request, token);
        }

        public async Task<List<EntityCategoryHierarchyResponse>> GetEntityCategoryHierarchyByEppId(GetEntityCategoryHierarchyByEppIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityCategoryHierarchyResponse>, GetEntityCategoryHierarchyByEppIdRequest>("api/v1/PurchasingAPI/GetEntityCategoryHierarchyByEppId", request, token);
        }

        public async Task<List<InventoryHistoryReason>> GetInventoryHistoryReasonsByAttribute(GetInventoryHistoryReasonsByAttributeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InventoryHistoryReason>, GetInventoryHistoryReasonsByAttributeRequest>("api/v1/PurchasingAPI/GetInventoryHistoryReasonsByAttribute", request, token);
        }

        /// <summary>
        /// Shares its return type with GetEntDefaultComponentForServiceReq, but sends criteria in a
        /// body instead of an id in the path.
        /// </summary>
        public async Task<EntityComponentSearchResponse> GetEntityOrderComponentDetail(GetEntityOrderComponentDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityComponentSearchResponse, GetEntityOrderComponentDetailRequest>("api/v1/PurchasingAPI/GetEntityOrderComponentDetail", request, token);
        }

        public async Task<List<EntitySupplierOrderDetail>> GetEntityOrderSupplierList(EntitySupplierOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntitySupplierOrderDetail>, EntitySupplierOrderRequest>("api/v1/PurchasingAPI/GetEntityOrderSupplierList", request, token);
        }

        public async Task<List<EntityOrderAuditLogDetail>> GetEntityOrderAuditLogs(GetEntityOrderAuditLogsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityOrderAuditLogDetail>, GetEntityOrderAuditLogsRequest>("api/v1/PurchasingAPI/GetEntityOrderAuditLogs", request, token);
        }

        public async Task<AuxiliaryDetail> GetEntityAuxiliaryDetailByOrderNoAndCoyId(GetEntityAuxiliaryDetailByOrderNoAndCoyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<AuxiliaryDetail, GetEntityAuxiliaryDetailByOrderNoAndCoyIdRequest>("api/v1/PurchasingAPI/GetEntityAuxiliaryDetailByOrderNoAndCoyId", request, token);
        }

        public async Task<EntityOrderDetailsForQuoteAuthorization> GetEntOrderDetailsForQuoteAuth(GetEntOrderDetailsForQuoteAuthRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderDetailsForQuoteAuthorization, GetEntOrderDetailsForQuoteAuthRequest>("api/v1/PurchasingAPI/GetEntOrderDetailsForQuoteAuth", request, token);
        }

        public async Task<ChangeEntityOrderCurrencyDetail> GetEntityOrderChangeCurrencyDetail(GetEntityOrderChangeCurrencyDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<ChangeEntityOrderCurrencyDetail, GetEntityOrderChangeCurrencyDetailRequest>("api/v1/PurchasingAPI/GetEntityOrderChangeCurrencyDetail", request, token);
        }

        public async Task<AuthorisedEntitySupplier> GetAuthorisedEntitySupplier(GetAuthorisedEntitySupplierRequest request, CancellationToken token)
        {
            return await PostAsJSon<AuthorisedEntitySupplier, GetAuthorisedEntitySupplierRequest>("api/v1/PurchasingAPI/GetAuthorisedEntitySupplier", request, token);
        }

        /// <summary>
        /// The same EntityOrderHeaderDetail type is also returned by GetEntityOrderNotes, so
        /// changes to that type affect both calls.
        /// </summary>
        public async Task<EntityOrderHeaderDetail> GetEntityOrderHeaderDetail(GetEntityOrderHeaderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderHeaderDetail, GetEntityOrderHeaderDetailRequest>("api/v1/PurchasingAPI/GetEntityOrderHeaderDetail", request, token);
        }

        public async Task<EntityOrderPreview> GetEntityOrderByAccountingIdAndOrderNumber(GetEntityOrderByAccountingIdAndOrderNumberRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderPreview, GetEntityOrderByAccountingIdAndOrderNumberRequest>("api/v1/PurchasingAPI/GetEntityOrderByAccountingIdAndOrderNumber", request, token);
        }

        /// <summary>
        /// A bodiless GET, so the status list does not depend on any order; it is the only
        /// order-related call here with no input.
        /// </summary>
        public async Task<List<EntityPurchaseOrderStatusDetail>> GetEntityChangeOrderStatusList(CancellationToken token)
        {
            return await Get<List<EntityPurchaseOrderStatusDetail>>(token, "api/v1/PurchasingAPI/GetEntityChangeOrderStatusList");
        }

        public async Task<List<EntityReceiptFeedback>> GetEntityOrderReceiptFeedback(GetEntityOrderReceiptFeedbackRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<EntityReceiptFeedback>, GetEntityOrderReceiptFeedbackRequest>("api/v1/PurchasingAPI/GetEntityOrderReceiptFeedback", request, token);
        }

        public async Task<EntityOrderDeliveryDetails> GetCurrentEntityOrderDeliveryDetail(GetCurrentEntityOrderDeliveryDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderDeliveryDetails, GetCurrentEntityOrderDeliveryDetailRequest>("api/v1/PurchasingAPI/GetCurrentEntityOrderDeliveryDetail", request, token);
        }

        /// <summary>
        /// Notes are returned inside an EntityOrderHeaderDetail rather than a dedicated notes type,
        /// so callers read them from that header object.
        /// </summary>
        public async Task<EntityOrderHeaderDetail> GetEntityOrderNotes(GetEntityOrderNotesRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntityOrderHeaderDetail, GetEntityOrderNotesRequest>("api/v1/PurchasingAPI/GetEntityOrderNotes", request, token);
        }

        /// <summary>
        /// Company id and catalogue type are sent together in the body rather than as path
        /// segments.
        /// </summary>
        public async Task<List<AvailableEntCatalogResponse>> GetEntityCatalogByCoyIdAndType(GetEntityCatalogByCoyIdAndTypeRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AvailableEntCatalogResponse>, GetEntityCatalogByCoyIdAndTypeRequest>("api/v1/PurchasingAPI/GetEntityCatalogByCoyIdAndType", request, token);
        }

        /// <summary>
        /// string.Format places catalogueId in the {0} slot as the last path segment. For example,
        /// "C7" gives api/v1/PurchasingAPI/GetEntityCatalogueSectionDetail/C7, and a null
        /// catalogueId formats as empty, so the path ends in a slash.
        /// </summary>
        public async Task<List<EntityCatalogueSectionDetail>> GetEntityCatalogueSectionDetail(string catalogueId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityCatalogueSectionDetail/{0}",
                catalogueId);
            return await Get<List<EntityCatalogueSectionDetail>>(token, uri);
        }

        /// <summary>
        /// The company id goes into the path as given. The result type matches
        /// GetEntityOrderComponentDetail, so both calls feed the same component model.
        /// </summary>
        public async Task<EntityComponentSearchResponse> GetEntDefaultComponentForServiceReq(string accountingCompanyId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntDefaultComponentForServiceReq/{0}",
                accountingCompanyId);
            return await Get<EntityComponentSearchResponse>(token, uri);
        }

        /// <summary>
        /// The services, contracts and commodities lookups for a company each post their own
        /// request type and return Lookup lists.
        /// </summary>
        public async Task<List<Lookup>> GetServicesByCompanyId(GetServicesByCompanyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetServicesByCompanyIdRequest>("api/v1/PurchasingAPI/GetServicesByCompanyId", request, token);
        }

        public async Task<List<Lookup>> GetContractsByCompanyId(GetContractsByCompanyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetContractsByCompanyIdRequest>("api/v1/PurchasingAPI/GetContractsByCompanyId", request, token);
        }

        public async Task<List<Lookup>> GetCommoditiesByCompanyId(GetCommoditiesByCompanyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetCommoditiesByCompanyIdRequest>("api/v1/PurchasingAPI/GetCommoditiesByCompanyId", request, token);
        }

        /// <summary>
        /// A bodiless GET; the role list depends only on the endpoint, unlike the user-email lookup
        /// that follows.
        /// </summary>
        public async Task<List<Lookup>> GetRoleNameForEntityOrderAuthorization(CancellationToken token)
        {
            return await Get<List<Lookup>>(token, "api/v1/PurchasingAPI/GetRoleNameForEntityOrderAuthorization");
        }

        /// <summary>
        /// Posts an authorization detail as the body, so the returned emails depend on the fields
        /// set in that object.
        /// </summary>
        public async Task<List<Lookup>> GetUserEmailForEntityOrderAuthorization(EntityOrderAuthorizationDetail request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, EntityOrderAuthorizationDetail>("api/v1/PurchasingAPI/GetUserEmailForEntityOrderAuthorization", request, token);
        }

        public async Task<List<Lookup>> GetPTOMSystemAreaListForLookup(GetPTOMSystemAreaListForLookupRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetPTOMSystemAreaListForLookupRequest>("api/v1/PurchasingAPI/GetPTOMSystemAreaListForLookup", request, token);
        }

        /// <summary>
        /// Returns sections as Lookup pairs. GetEntityCatalogSectionListByCatalogId returns richer
        /// EntityCatalogItemSectionDetail rows through a GET with the id in the path instead.
        /// </summary>
        public async Task<List<Lookup>> GetSectionsByCatalogId(GetSectionsByCatalogIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Lookup>, GetSectionsByCatalogIdRequest>("api/v1/PurchasingAPI/GetSectionsByCatalogId", request, token);
        }

        /// <summary>
        /// This and GetEntityCatalogueSupplierDetails call separate endpoints but both deserialize
        /// into EntCatalogueSupplierDetails lists. They differ only in the path segment before the
        /// id.
        /// </summary>
        public async Task<List<EntCatalogueSupplierDetails>> GetEntityCatalogueMappedSuppliers(string catalogueId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityCatalogueMappedSuppliers/{0}",
                catalogueId);
            return await Get<List<EntCatalogueSupplierDetails>>(token, uri);
        }

        /// <summary>
        /// Fetches one supplier detail, with the id carried in a request body rather than in the
        /// path.
        /// </summary>
        public async Task<EntCatalogueSupplierDetails> GetEntCatalogueSupplierDetailsById(GetEntCatalogueSupplierDetailsByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<EntCatalogueSupplierDetails, GetEntCatalogueSupplierDetailsByIdRequest>("api/v1/PurchasingAPI/GetEntCatalogueSupplierDetailsById", request, token);
        }

        public async Task<List<EntCatalogueSupplierDetails>> GetEntityCatalogueSupplierDetails(string catalogueId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityCatalogueSupplierDetails/{0}",
                catalogueId);
            return await Get<List<EntCatalogueSupplierDetails>>(token, uri);
        }

        public async Task<List<EntityCatalogItemSectionDetail>> GetEntityCatalogSectionListByCatalogId(string catalogId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityCatalogSectionListByCatalogId/{0}",
                catalogId);
            return await Get<List<EntityCatalogItemSectionDetail>>(token, uri);
        }

        /// <summary>
        /// The catalogue id goes into the path with string.Format, and the reply is a single header
        /// object rather than a list.
        /// </summary>
        public async Task<EntCatalogueHeaderDetail> GetEntityCatalogueDetailById(string catalogueId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityCatalogueDetailById/{0}",
                catalogueId);
            return await Get<EntCatalogueHeaderDetail>(token, uri);
        }

        /// <summary>
        /// Company details come back as a CompanySearchResponse, the same shape a company search
        /// produces, even though the request targets a single company id.
        /// </summary>
        public async Task<CompanySearchResponse> GetCompanyDetailsByCoyId(GetCompanyDetailsByCoyIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<CompanySearchResponse, GetCompanyDetailsByCoyIdRequest>("api/v1/PurchasingAPI/GetCompanyDetailsByCoyId", request, token);
        }

        /// <summary>
        /// The umiId is inserted unescaped into the path. For example, "U1" gives
        /// api/v1/PurchasingAPI/GetEntityUnmatchedDetailForEdit/U1.
        /// </summary>
        public async Task<EditEntityComparatorInvoiceDetail> GetEntityUnmatchedDetailForEdit(string umiId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetEntityUnmatchedDetailForEdit/{0}",
                umiId);
            return await Get<EditEntityComparatorInvoiceDetail>(token, uri);
        }

        /// <summary>
        /// Shares InventoryHistoryReason with GetInventoryHistoryReasonsByAttribute, but posts a
        /// different request type to a different endpoint.
        /// </summary>
        public async Task<List<InventoryHistoryReason>> GetInventoryHistoryReasons(GetInventoryHistoryReasonsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<InventoryHistoryReason>, GetInventoryHistoryReasonsRequest>("api/v1/PurchasingAPI/GetInventoryHistoryReasons", request, token);
        }

        /// <summary>
        /// The element type is written with its namespace so it resolves to the EntityPurchasing
        /// contract whatever other imported namespaces contain. GetInvoiceDetailsByEicId and
        /// GetOrderLineDetailsForPOInvoice use the same qualified type.
        /// </summary>
        public async Task<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>> GetEntityPOInvoiceDetailLines(GetEntityPOInvoiceDetailLinesRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>, GetEntityPOInvoiceDetailLinesRequest>("api/v1/PurchasingAPI/GetEntityPOInvoiceDetailLines", request, token);
        }

        /// <summary>
        /// Uses the same line type as GetEntityPOInvoiceDetailLines but a separate endpoint and
        /// request, so the two results can be bound to the same line model.
        /// </summary>
        public async Task<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>> GetOrderLineDetailsForPOInvoice(GetOrderLineDetailsForPOInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<Contracts.Custom.EntityPurchasing.EntityPOInvoiceOrderLineDetail>, GetOrderLineDetailsForPOInvoiceRequest>("api/v1/PurchasingAPI/GetOrderLineDetailsForPOInvoice", request, token);
        }

        /// <summary>
        /// Returns one GroupedItemSummary per group the endpoint reports for the filtered order
        /// preview; the grouping itself is done by the remote API.
        /// </summary>
        public async Task<List<GroupedItemSummary>> GetEntityFilteredOrderPreviewGroupInfo(GetEntityFilteredOrderPreviewGroupInfoRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<GroupedItemSummary>, GetEntityFilteredOrderPreviewGroupInfoRequest>("api/v1/PurchasingAPI/GetEntityFilteredOrderPreviewGroupInfo", request, token);
        }

        /// <summary>
        /// Like every call here, it awaits the helper directly and does no local caching or retry,
        /// so each invocation makes one HTTP request.
        /// </summary>
        public async Task<SubModuleCategory> GetSubModuleCategoryById(GetSubModuleCategoryByIdRequest request, CancellationToken token)
        {
            return await PostAsJSon<SubModuleCategory, GetSubModuleCategoryByIdRequest>("api/v1/PurchasingAPI/GetSubModuleCategoryById", request, token);
        }

    }
}
