/*
 * Exposes the purchasing operations of a remote web API as async methods on this partial client
 * class. Each method builds a relative route under api/v1/PurchasingAPI (one uses api/v2) and
 * hands the HTTP work to the inherited PostAsJSon or Get helper. Most methods send their request
 * object as the JSON body. The lookups that take plain ids or filter values put them in the route
 * path or query string instead. The shown code keeps no state between calls and needs no call
 * order, and every method passes its CancellationToken on to the helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Catalogue;
using System.Web;
using LinkedModuleDetailRequest = EvraTo.Contracts.Custom.Common.LinkedModuleDetailRequest;
using LinkedOrderRequisitionDetail = EvraTo.Framework.Common.Model.Marine.PMSOrders.LinkedOrderRequisitionDetail;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// PostAsJSon takes the reply type as its first type argument and the body type as its
        /// second. Here the reply is an UpdateResponse wrapping EntityIssueRfqRequest, so callers
        /// read the outcome through that wrapper.
        /// </summary>
        public async Task<UpdateResponse<EntityIssueRfqRequest>> IssueEntityRequestForQuote(IssueEntityRequestForQuoteRequest request, CancellationToken token)
        {
            // The route string must match the server action exactly, because it is the only thing
            // that selects the endpoint; the request object is passed through untouched.
            return await PostAsJSon<UpdateResponse<EntityIssueRfqRequest>, IssueEntityRequestForQuoteRequest>("api/v1/PurchasingAPI/IssueEntityRequestForQuote", request, token);
        }

        public async Task<UpdateResponse<EntityOrderNoteResponse>> SaveEntityMemoOrderNote(SaveEntityMemoOrderNoteRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<EntityOrderNoteResponse>, SaveEntityMemoOrderNoteRequest>("api/v1/PurchasingAPI/SaveEntityMemoOrderNote", request, token);
        }

        /// <summary>
        /// The reply is a bare bool, so the caller learns only success or failure and gets no
        /// details of the reissued order.
        /// </summary>
        public async Task<bool> ReIssueOrder(ReIssueOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, ReIssueOrderRequest>("api/v1/PurchasingAPI/ReIssueOrder", request, token);
        }

        /// <summary>
        /// The fully qualified type pins the request to the Model.Purchasing namespace, both in the
        /// parameter and in the generic argument, so the body type matches the signature.
        /// </summary>
        public async Task<bool> IssueFreightOrder(EvraTo.Framework.Common.Model.Purchasing.IssueFreightOrderDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EvraTo.Framework.Common.Model.Purchasing.IssueFreightOrderDetailRequest>("api/v1/PurchasingAPI/IssueFreightOrder", request, token);
        }

        /// <summary>
        /// Both cancel methods return UpdateResponse&lt;bool&gt;. This one takes
        /// CancelPurchaseOrderRequest and the next takes CancelEntityPurchaseOrderRequest, each
        /// with its own route, so the two are not interchangeable.
        /// </summary>
        public async Task<UpdateResponse<bool>> CancelPurchaseOrder(CancelPurchaseOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, CancelPurchaseOrderRequest>("api/v1/PurchasingAPI/CancelPurchaseOrder", request, token);
        }

        public async Task<UpdateResponse<bool>> CancelEntityPurchaseOrder(CancelEntityPurchaseOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, CancelEntityPurchaseOrderRequest>("api/v1/PurchasingAPI/CancelEntityPurchaseOrder", request, token);
        }

        /// <summary>
        /// Reissuing takes IssueFreightOrderRequest, not the detail request used by
        /// IssueFreightOrder, so a caller cannot reuse one request object for both calls.
        /// </summary>
        public async Task<bool> ReissueFreightOrder(IssueFreightOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, IssueFreightOrderRequest>("api/v1/PurchasingAPI/ReissueFreightOrder", request, token);
        }

        /// <summary>
        /// The export's result comes back as a plain string, the first type argument, rather than
        /// inside a response wrapper.
        /// </summary>
        public async Task<string> ProcessIHMExtractExcelExport(ProcessIHMExtractExcelExportRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, ProcessIHMExtractExcelExportRequest>("api/v1/PurchasingAPI/ProcessIHMExtractExcelExport", request, token);
        }

        public async Task<bool> SaveCompanyContact(CompanyContact request, CancellationToken token)
        {
            return await PostAsJSon<bool, CompanyContact>("api/v1/PurchasingAPI/SaveCompanyContact", request, token);
        }

        /// <summary>
        /// Paged searches wrap their filter in CorePagedRequest and get back a PagedResponse around
        /// a list. The same shape recurs below for overdue orders, audit logs, order lines,
        /// consumables and catalogue details.
        /// </summary>
        public async Task<PagedResponse<List<SearchEntitySparePartResponse>>> GetEntitySparePartsPaged(CorePagedRequest<SearchEntitySparePartRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<SearchEntitySparePartResponse>>, CorePagedRequest<SearchEntitySparePartRequest>>("api/v1/PurchasingAPI/GetEntitySparePartsPaged", request, token);
        }

        public async Task<UpdateResponse<PurchOrderDetails>> CreateFreightOrder(CreateFreightOrderRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<PurchOrderDetails>, CreateFreightOrderRequest>("api/v1/PurchasingAPI/CreateFreightOrder", request, token);
        }

        public async Task<bool> SaveOrderLines(SaveOrderLinesRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, SaveOrderLinesRequest>("api/v1/PurchasingAPI/SaveOrderLines", request, token);
        }

        public async Task<EntitySparePartDetail> GetEntitySparePartDetail(string entityInventoryId, CancellationToken token)
        {
            // The id goes into the entityInventoryId query parameter exactly as given, so a null
            // id produces an empty parameter value.
            var url = $"api/v1/PurchasingAPI/GetEntitySparePartDetail?entityInventoryId={entityInventoryId}";
            // Get takes the token first and the url second, the reverse of PostAsJSon's argument
            // order.
            return await Get<EntitySparePartDetail>(token, url);
        }

        public async Task<List<SalesLinkedPODetails>> GetSalesLinkedPODetails(string accountingCompanyId, string orderNo, CancellationToken token)
        {
            // The company id and order number are path segments in that order. Swapping the
            // arguments would address a different order.
            var url = $"api/v1/PurchasingAPI/GetSalesLinkedPODetails/{accountingCompanyId}/{orderNo}";
            return await Get<List<SalesLinkedPODetails>>(token, url);
        }

        /// <summary>
        /// The six last-file lookups differ only in route. Each takes no filter and returns a
        /// single LastFileResponse.
        /// </summary>
        public async Task<LastFileResponse> GetLastFreightFileExported(CancellationToken token)
        {
            return await Get<LastFileResponse>(token, "api/v1/PurchasingAPI/GetLastFreightFileExported");
        }

        public async Task<LastFileResponse> GetLastMTMLFileExported(CancellationToken token)
        {
            return await Get<LastFileResponse>(token, "api/v1/PurchasingAPI/GetLastMTMLFileExported");
        }

        public async Task<LastFileResponse> GetLastShipServFileExported(CancellationToken token)
        {
            return await Get<LastFileResponse>(token, "api/v1/PurchasingAPI/GetLastShipServFileExported");
        }

        public async Task<LastFileResponse> GetLastFreightFileImported(CancellationToken token)
        {
            return await Get<LastFileResponse>(token, "api/v1/PurchasingAPI/GetLastFreightFileImported");
        }

        public async Task<LastFileResponse> GetLastMTMLFileImported(CancellationToken token)
        {
            // The interpolated string has no placeholders, so it equals the literal route used by
            // the sibling methods.
            var uri = $"api/v1/PurchasingAPI/GetLastMTMLFileImported";
            return await Get<LastFileResponse>(token, uri);
        }

        public async Task<LastFileResponse> GetLastShipServFileImported(CancellationToken token)
        {
            return await Get<LastFileResponse>(token, "api/v1/PurchasingAPI/GetLastShipServFileImported");
        }

        /// <summary>
        /// Builds a query string from five include flags, a date and three optional filters, then
        /// issues a GET for the list of exported or imported files.
        /// </summary>
        public async Task<List<FilesExportedImportedResponse>> GetFilesExportedImported(bool IncludeDate, bool IncludeRFQSent, bool IncludeFreightSent, bool IncludeQuotesReceived, bool IncludeFreightReceived, DateTime date, string filename, string coy_id, string orderno, CancellationToken token)
        {
            // ParseQueryString on an empty string yields an empty name-value collection. Its
            // ToString URL-encodes each key and value and joins the pairs with ampersands, so
            // values need no manual escaping.
            var query = System.Web.HttpUtility.ParseQueryString(string.Empty);
            // bool.ToString yields "True" or "False", so all five flags are always sent, whether
            // set or not.
            query["IncludeDate"] = IncludeDate.ToString();
            query["IncludeRFQSent"] = IncludeRFQSent.ToString();
            query["IncludeFreightSent"] = IncludeFreightSent.ToString();
            query["IncludeQuotesReceived"] = IncludeQuotesReceived.ToString();
            query["IncludeFreightReceived"] = IncludeFreightReceived.ToString();

            // The date is always sent, formatted as year-month-day with the time of day dropped. A
            // caller therefore cannot omit the date filter through this method.
            query["date"] = date.ToString("yyyy-MM-dd");
            // The three text filters are added only when non-empty. For example, filename "" and
            // coy_id "AB" send coy_id=AB and no filename key at all, so the server sees that
            // parameter as absent.
            if (!string.IsNullOrEmpty(filename)) query["filename"] = filename;
            if (!string.IsNullOrEmpty(coy_id)) query["coy_id"] = coy_id;
            if (!string.IsNullOrEmpty(orderno)) query["orderno"] = orderno;

            // query.ToString supplies the encoded pairs after the question mark. The collection is
            // never empty at this point, because the flags and date were always added.
            var url = $"api/v1/PurchasingAPI/GetFilesExportedImported?{query.ToString()}";
            return await Get<List<FilesExportedImportedResponse>>(token, url);
        }

        /// <summary>
        /// The saved quote comes back as an OrderPreview directly, with no UpdateResponse wrapper.
        /// </summary>
        public async Task<OrderPreview> SaveSupplierQuoteDetail(SupplierOrderQuoteRequest request, CancellationToken token)
        {
            return await PostAsJSon<OrderPreview, SupplierOrderQuoteRequest>("api/v1/PurchasingAPI/SaveSupplierQuoteDetail", request, token);
        }

        public async Task<UpdateResponse<CreateEntityRequisitionDetail>> CreateEntityRequisition(CreateEntityRequisitionRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<CreateEntityRequisitionDetail>, CreateEntityRequisitionRequest>("api/v1/PurchasingAPI/CreateEntityRequisition", request, token);
        }

        /// <summary>
        /// Authorising posts a CheckOrderAuthorisationPendingRequest and returns the
        /// AuthoriserDetail the server replies with.
        /// </summary>
        public async Task<AuthoriserDetail> AuthoriseOrder(CheckOrderAuthorisationPendingRequest request, CancellationToken token)
        {
            return await PostAsJSon<AuthoriserDetail, CheckOrderAuthorisationPendingRequest>("api/v1/PurchasingAPI/AuthoriseOrder", request, token);
        }

        public async Task<UpdateResponse<string>> SaveInventoryMovementDetails(InventoryMovementDetails request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, InventoryMovementDetails>("api/v1/PurchasingAPI/SaveInventoryMovementDetails", request, token);
        }

        /// <summary>
        /// The company id is a single path segment. The reply is a list, since one company can have
        /// several delivery addresses.
        /// </summary>
        public async Task<List<DeliveryAddressDetails>> GetDeliveryAddressDetailsByCompany(string companyId, CancellationToken token)
        {
            var url = $"api/v1/PurchasingAPI/GetDeliveryAddressDetailsByCompany/{companyId}";
            return await Get<List<DeliveryAddressDetails>>(token, url);
        }

        /// <summary>
        /// The same TechnicalDocumentEntityDetail type serves as the body and as the list element
        /// type of the reply, with the request's fields acting as the lookup filter.
        /// </summary>
        public async Task<List<TechnicalDocumentEntityDetail>> GetTechnicalDocumentsByCompanyAndOrder(TechnicalDocumentEntityDetail request, CancellationToken token)
        {
            return await PostAsJSon<List<TechnicalDocumentEntityDetail>, TechnicalDocumentEntityDetail>("api/v1/PurchasingAPI/GetTechnicalDocumentsByCompanyAndOrder", request, token);
        }

        public async Task<UpdateResponse<TechnicalDocumentEntityDetail>> SaveTechnicalDocument(TechnicalDocumentEntityDetail request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<TechnicalDocumentEntityDetail>, TechnicalDocumentEntityDetail>("api/v1/PurchasingAPI/SaveTechnicalDocument", request, token);
        }

        /// <summary>
        /// The split lookup follows the same pattern: the body is one PurchaseOrderSplitInfoDetails
        /// and the reply is a list of them.
        /// </summary>
        public async Task<List<PurchaseOrderSplitInfoDetails>> GetSplitRecordsByPurchaseOrder(PurchaseOrderSplitInfoDetails request, CancellationToken token)
        {
            return await PostAsJSon<List<PurchaseOrderSplitInfoDetails>, PurchaseOrderSplitInfoDetails>("api/v1/PurchasingAPI/GetSplitRecordsByPurchaseOrder", request, token);
        }

        /// <summary>
        /// This method and the next both post a PurchOrderDetails and receive one back. Only the
        /// route differs, so the route alone decides which server action runs.
        /// </summary>
        public async Task<PurchOrderDetails> GetPurchaseOrderWithDetails(PurchOrderDetails request, CancellationToken token)
        {
            return await PostAsJSon<PurchOrderDetails, PurchOrderDetails>("api/v1/PurchasingAPI/GetPurchaseOrderWithDetails", request, token);
        }

        public async Task<PurchOrderDetails> GetPurchaseOrderDetails(PurchOrderDetails request, CancellationToken token)
        {
            return await PostAsJSon<PurchOrderDetails, PurchOrderDetails>("api/v1/PurchasingAPI/GetPurchaseOrderDetails", request, token);
        }

        /// <summary>
        /// Saving the header reuses the full PurchOrderDetails as the body but returns only an
        /// UpdateResponse&lt;bool&gt;.
        /// </summary>
        public async Task<UpdateResponse<bool>> SaveOrderHeaderDetail(PurchOrderDetails request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PurchOrderDetails>("api/v1/PurchasingAPI/SaveOrderHeaderDetail", request, token);
        }

        public async Task<PagedResponse<List<GetOutstandingOverduePoResponse>>> GetOutstandingOverduePo(CorePagedRequest<GetOutstandingOverduePoRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<GetOutstandingOverduePoResponse>>, CorePagedRequest<GetOutstandingOverduePoRequest>>("api/v1/PurchasingAPI/GetOutstandingOverduePo", request, token);
        }

        /// <summary>
        /// This check and the next two calls all post a PurchaseOrderIdentifier and return a bool,
        /// so one identifier object can drive all three.
        /// </summary>
        public async Task<bool> CheckMarketPlaceForOrder(PurchaseOrderIdentifier request, CancellationToken token)
        {
            return await PostAsJSon<bool, PurchaseOrderIdentifier>("api/v1/PurchasingAPI/CheckMarketPlaceForOrder", request, token);
        }

        public async Task<bool> IsSingleSupplierAttachedToOrder(PurchaseOrderIdentifier request, CancellationToken token)
        {
            return await PostAsJSon<bool, PurchaseOrderIdentifier>("api/v1/PurchasingAPI/IsSingleSupplierAttachedToOrder", request, token);
        }

        public async Task<bool> SendCancelOrderEmailAndAttachment(PurchaseOrderIdentifier request, CancellationToken token)
        {
            return await PostAsJSon<bool, PurchaseOrderIdentifier>("api/v1/PurchasingAPI/SendCancelOrderEmailAndAttachment", request, token);
        }

        /// <summary>
        /// The reply is paged, but the request is a plain AttachedSupplierSearchRequest rather than
        /// a CorePagedRequest. Any paging values therefore travel inside that type.
        /// </summary>
        public async Task<PagedResponse<List<CompanySearchResponse>>> GetAttachableRelatedSuppliers(AttachedSupplierSearchRequest request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CompanySearchResponse>>, AttachedSupplierSearchRequest>("api/v1/PurchasingAPI/GetAttachableRelatedSuppliers", request, token);
        }

        public async Task<bool> UploadIssueOrderDocument(IssueOrderEmailRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, IssueOrderEmailRequest>("api/v1/PurchasingAPI/UploadIssueOrderDocument", request, token);
        }

        public async Task<UpdateResponse<OrderPreview>> SupplierStatusChangedTQToTA(ChangeSupplierStatustoTARequest request, CancellationToken token)
        {
            // This is the only route under api/v2. Changing it to v1 would target a different
            // server action.
            return await PostAsJSon<UpdateResponse<OrderPreview>, ChangeSupplierStatustoTARequest>("api/v2/PurchasingAPI/SupplierStatusChangedTQToTA", request, token);
        }

        public async Task<List<IhmProvider>> GetIhmProviderDetails(CancellationToken token)
        {
            return await Get<List<IhmProvider>>(token, "api/v1/PurchasingAPI/GetIhmProviderDetails");
        }

        public async Task<AddEditIhmProviderResponse> AddEditIhmProvider(IhmProviderRequest request, CancellationToken token)
        {
            return await PostAsJSon<AddEditIhmProviderResponse, IhmProviderRequest>("api/v1/PurchasingAPI/AddEditIhmProvider", request, token);
        }

        /// <summary>
        /// The provider id is sent twice, as the final route segment and as the JSON string body,
        /// through a POST rather than a GET.
        /// </summary>
        public async Task<bool> DeleteIhmProvider(string ihpId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/DeleteIhmProvider/{ihpId}";
            return await PostAsJSon<bool, string>(uri, ihpId, token);
        }

        /// <summary>
        /// The paged request's filter payload is a single string rather than a filter object.
        /// </summary>
        public async Task<PagedResponse<List<IhmProviderAuditLogResponse>>> GetIhmProviderAuditLogs(CorePagedRequest<string> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<IhmProviderAuditLogResponse>>, CorePagedRequest<string>>("api/v1/PurchasingAPI/GetIhmProviderAuditLogs", request, token);
        }

        /// <summary>
        /// The fully qualified VesselOrderLineDetailRequest comes from the PlannedMaintenance
        /// contracts, and the paged request carries a list of them, so one call covers several
        /// orders.
        /// </summary>
        public async Task<PagedResponse<List<OrdersOrderLineDetail>>> GetVesselOrderLineDetailForOrders(CorePagedRequest<List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.VesselOrderLineDetailRequest>> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<OrdersOrderLineDetail>>, CorePagedRequest<List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.VesselOrderLineDetailRequest>>>("api/v1/PurchasingAPI/GetVesselOrderLineDetailForOrders", request, token);
        }

        /// <summary>
        /// LinkedModuleDetailRequest resolves through the file's alias to the
        /// Contracts.Custom.Common type, not to any same-named type in the other imported
        /// namespaces.
        /// </summary>
        public async Task<List<LinkedOrderDetailResponse>> GetLinkedOrderLinesDetail(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedOrderDetailResponse>, LinkedModuleDetailRequest>("api/v1/PurchasingAPI/GetLinkedOrderLinesDetail", request, token);
        }

        public async Task<List<AuditLogDetail>> GetAuditLogs(GetAuditLogsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AuditLogDetail>, GetAuditLogsRequest>("api/v1/PurchasingAPI/GetAuditLogs", request, token);
        }

        public async Task<List<string>> GetCatIdsFromComponentIds(GetCatIdsFromComponentIdsRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, GetCatIdsFromComponentIdsRequest>("api/v1/PurchasingAPI/GetCatIdsFromComponentIds", request, token);
        }

        public async Task<MappedCatalogueItemDetail> GetMappedCatalogueDetail(GetMappedCatalogueDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<MappedCatalogueItemDetail, GetMappedCatalogueDetailRequest>("api/v1/PurchasingAPI/GetMappedCatalogueDetail", request, token);
        }

        /// <summary>
        /// LinkedOrderRequisitionDetail is aliased to the Model.Marine.PMSOrders type, so the reply
        /// list uses that model. The request is the same linked-module type used by
        /// GetLinkedOrderLinesDetail.
        /// </summary>
        public async Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrders(LinkedModuleDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<LinkedOrderRequisitionDetail>, LinkedModuleDetailRequest>("api/v1/PurchasingAPI/GetLinkedOrders", request, token);
        }

        public async Task<List<AvailableCatalogResponse>> GetApplicableCatalogIds(AvailableCatalogRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AvailableCatalogResponse>, AvailableCatalogRequest>("api/v1/PurchasingAPI/GetApplicableCatalogIds", request, token);
        }

        /// <summary>
        /// The supplier id is a path segment, and the reply is a single rating breakdown for that
        /// supplier.
        /// </summary>
        public async Task<SupplierRatingBreakdown> GetSupplierRatingBreakdown(string supplierId, CancellationToken token)
        {
            var uri = $"api/v1/PurchasingAPI/GetSupplierRatingBreakdown/{supplierId}";
            return await Get<SupplierRatingBreakdown>(token, uri);
        }

        public async Task<bool> CheckPartExistsInEntComponent(EntComponentPartCheckRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, EntComponentPartCheckRequest>("api/v1/PurchasingAPI/CheckPartExistsInEntComponent", request, token);
        }

        /// <summary>
        /// The consumables catalogue is returned as pages of generic Lookup items rather than a
        /// catalogue-specific response type.
        /// </summary>
        public async Task<PagedResponse<List<Lookup>>> GetConsumablesCatalogue(CorePagedRequest<GetConsumablesCatalogueRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<Lookup>>, CorePagedRequest<GetConsumablesCatalogueRequest>>("api/v1/PurchasingAPI/GetConsumablesCatalogue", request, token);
        }

        /// <summary>
        /// This method follows the standard paged pattern, with a CatalogueDetailsRequest filter in
        /// and pages of CatalogueDetailsResponse out.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueDetailsResponse>>> GetCatalogueDetailsPaged(CorePagedRequest<CatalogueDetailsRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<CatalogueDetailsResponse>>, CorePagedRequest<CatalogueDetailsRequest>>("api/v1/PurchasingAPI/GetCatalogueDetailsPaged", request, token);
        }

    }
}
