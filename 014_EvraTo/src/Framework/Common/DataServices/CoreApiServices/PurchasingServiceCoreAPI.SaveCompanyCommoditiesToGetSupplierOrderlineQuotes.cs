/*
 * Wraps the PurchasingAPI web endpoints as typed async calls on the shared
 * PurchasingServiceCoreAPI partial class. Each method builds a route under api/v1/PurchasingAPI
 * named after the method, then hands it to one of two inherited helpers. Reads that take one
 * string id or no input use Get, with the id placed in the path. Everything else goes through
 * PostAsJSon with the request object as the body and false as the final argument, including
 * deletes by id and paged searches. The methods hold no state and catch nothing, so they can be
 * called in any order, and any failure from the helpers reaches the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public partial class PurchasingServiceCoreAPI : WebApiService, IPurchasingServiceCoreAPI
    {
        /// <summary>
        /// The first type argument of PostAsJSon is the shape the reply is read into, and the
        /// second is the body type. Swapping them here would send a Lookup-shaped expectation to
        /// the wrong place and fail to compile or mis-read the reply.
        /// </summary>
        public async Task<UpdateResponse<Lookup>> SaveCompanyCommodities(SaveCompanyCommoditiesRequest request, CancellationToken token)
        {
            // The route carries no scheme or host, only the versioned controller path and an
            // action segment equal to the method name. A renamed server action needs this string
            // changed by hand, because nothing ties the two together at compile time.
            var uri = "api/v1/PurchasingAPI/SaveCompanyCommodities";
            // Every POST in this class passes false as the last argument. Keep the same value for
            // a new endpoint unless the helper's meaning of that flag has been checked in
            // WebApiService.
            return await PostAsJSon<UpdateResponse<Lookup>, SaveCompanyCommoditiesRequest>(uri, request, token, false);
        }

        /// <summary>
        /// Paged searches wrap their filter object in CorePagedRequest and get back a PagedResponse
        /// around a list. The paging arguments therefore travel inside the body rather than in the
        /// query string.
        /// </summary>
        public async Task<PagedResponse<List<VesselDeliveryFeedbackDetailResponse>>> GetSupplierVesselDeliveryFeedbackPaged(CorePagedRequest<VesselDeliveryFeedbackDetailRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetSupplierVesselDeliveryFeedbackPaged";
            return await PostAsJSon<PagedResponse<List<VesselDeliveryFeedbackDetailResponse>>, CorePagedRequest<VesselDeliveryFeedbackDetailRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// The reply is read directly as a bool with no wrapper. The endpoint must return a bare
        /// boolean value for this call to succeed.
        /// </summary>
        public async Task<bool> CheckProcurementB2BUserExists(CheckProcurementB2BUserExistsRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/CheckProcurementB2BUserExists";
            return await PostAsJSon<bool, CheckProcurementB2BUserExistsRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The entity itself is the request body rather than a dedicated request type, and the
        /// saved entity comes back inside an UpdateResponse.
        /// </summary>
        public async Task<UpdateResponse<CompanyProcurementDetail>> SaveCompanyProcurementDetail(CompanyProcurementDetail companyProcurementDetail, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCompanyProcurementDetail";
            return await PostAsJSon<UpdateResponse<CompanyProcurementDetail>, CompanyProcurementDetail>(uri, companyProcurementDetail, token, false);
        }

        /// <summary>
        /// A read that still uses POST because its lookup criteria are a whole request object,
        /// which the path-only Get helper in this class cannot carry.
        /// </summary>
        public async Task<CompanyProcurementStatisticsResponse> GetCompanyProcurementStatsById(CompanyProcurementStatisticsRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCompanyProcurementStatsById";
            return await PostAsJSon<CompanyProcurementStatisticsResponse, CompanyProcurementStatisticsRequest>(uri, request, token, false);
        }

        public async Task<bool> SaveDeliveryAddress(CompanyDeliveryAddress request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveDeliveryAddress";
            return await PostAsJSon<bool, CompanyDeliveryAddress>(uri, request, token, false);
        }

        /// <summary>
        /// The id travels as a string body, with string as the request type, and not in the route,
        /// so the path stays fixed whatever id is deleted. This differs from the reads below, where
        /// the id is appended to the path.
        /// </summary>
        public async Task<bool> DeleteDeliveryAddress(string deliveryAddressId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteDeliveryAddress";
            return await PostAsJSon<bool, string>(uri, deliveryAddressId, token, false);
        }

        public async Task<bool> DeleteContactByContactId(string contactId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteContactByContactId";
            return await PostAsJSon<bool, string>(uri, contactId, token, false);
        }

        /// <summary>
        /// string.Format puts the id in as the final path segment. For example, contactId "C1"
        /// gives api/v1/PurchasingAPI/GetContactByContactId/C1. A null id formats as an empty
        /// string, so the route then ends in a bare slash.
        /// </summary>
        public async Task<CompanyContact> GetContactByContactId(string contactId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetContactByContactId/{0}", contactId); 
            // Get takes the token first and the uri second, the reverse of PostAsJSon's argument
            // order. Because both are plain arguments of different types, a swap fails to compile
            // rather than misroute.
            return await Get<CompanyContact>(token, uri);
        }

        /// <summary>
        /// The whole CompanyAssociate is posted as search criteria, and the server answers only
        /// whether a match exists.
        /// </summary>
        public async Task<bool> CheckCmpGroupAssociateExists(CompanyAssociate searchParameters, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/CheckCmpGroupAssociateExists";
            return await PostAsJSon<bool, CompanyAssociate>(uri, searchParameters, token, false);
        }

        /// <summary>
        /// A single upsert endpoint serves both insert and update. The saved associate is returned
        /// inside UpdateResponse so the caller can read back the stored values.
        /// </summary>
        public async Task<UpdateResponse<CompanyAssociate>> UpsertCompanyAssociate(UpsertCompanyAssociateRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/UpsertCompanyAssociate";
            return await PostAsJSon<UpdateResponse<CompanyAssociate>, UpsertCompanyAssociateRequest>(uri, request, token, false);
        }

        public async Task<bool> DeleteCompanyGroupAssociate(string companyGroupAssoId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteCompanyGroupAssociate";
            return await PostAsJSon<bool, string>(uri, companyGroupAssoId, token, false);
        }

        /// <summary>
        /// The reply is read as a string. The shown code does not constrain what that string holds,
        /// so callers must not assume a format without checking the endpoint.
        /// </summary>
        public async Task<string> InsertParentCompany(InsertParentCompanyRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/InsertParentCompany";
            return await PostAsJSon<string, InsertParentCompanyRequest>(uri, request, token, false);
        }

        public async Task<string> InsertChildCompanies(InsertChildCompaniesRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/InsertChildCompanies";
            return await PostAsJSon<string, InsertChildCompaniesRequest>(uri, request, token, false);
        }

        /// <summary>
        /// Unlike the other deletes in this class, which return a bare bool, this one wraps its
        /// bool in UpdateResponse. Callers must unwrap it differently.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteCompanyRelation(string companyId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteCompanyRelation";
            return await PostAsJSon<UpdateResponse<bool>, string>(uri, companyId, token, false);
        }

        /// <summary>
        /// The only parameter is the token, so the route is constant and every call asks for the
        /// same list.
        /// </summary>
        public async Task<List<CompanySearchResponse>> GetCreditDaysResponsibleOffices(CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCreditDaysResponsibleOffices";
            return await Get<List<CompanySearchResponse>>(token, uri);
        }

        public async Task<UpdateResponse<List<CompanyEarlyPaymentDiscountDetail>>> SaveCompanyDiscount(SaveCompanyDiscountRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCompanyDiscount";
            return await PostAsJSon<UpdateResponse<List<CompanyEarlyPaymentDiscountDetail>>, SaveCompanyDiscountRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The country id becomes the last path segment, for example "GR" gives
        /// .../GetAvailablePortsForCountry/GR. Ports are saved afterwards through SaveCompanyPorts
        /// below, which posts a request object instead.
        /// </summary>
        public async Task<List<CompanyPorts>> GetAvailablePortsForCountry(string countryId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetAvailablePortsForCountry/{0}", countryId);
            return await Get<List<CompanyPorts>>(token, uri);
        }

        public async Task<bool> SaveCompanyPorts(SaveCompanyPortsRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCompanyPorts";
            return await PostAsJSon<bool, SaveCompanyPortsRequest>(uri, request, token, false);
        }

        /// <summary>
        /// Catalogue item detail, section listing and component mapping below all follow the same
        /// paged POST pattern and differ only in filter and row types.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueItemDetails>>> GetCatalogueItemDetails(CorePagedRequest<GetCatalogueItemDetailsRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogueItemDetails";
            return await PostAsJSon<PagedResponse<List<CatalogueItemDetails>>, CorePagedRequest<GetCatalogueItemDetailsRequest>>(uri, request, token, false);
        }

        public async Task<PagedResponse<List<CatalogItemSectionDetail>>> GetCatalogItemByCatalogIdPaged(CorePagedRequest<CatalogItemSearchRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogItemByCatalogIdPaged";
            return await PostAsJSon<PagedResponse<List<CatalogItemSectionDetail>>, CorePagedRequest<CatalogItemSearchRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// The reply type is AddEditCatalogSectionRequest inside UpdateResponse, not the
        /// SaveCatalogSectionRequest that was sent. The two generic arguments here intentionally
        /// differ.
        /// </summary>
        public async Task<UpdateResponse<AddEditCatalogSectionRequest>> SaveCatalogSection(SaveCatalogSectionRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCatalogSection";
            return await PostAsJSon<UpdateResponse<AddEditCatalogSectionRequest>, SaveCatalogSectionRequest>(uri, request, token, false);
        }

        public async Task<bool> DeleteCatalogSection(DeleteCatalogSectionRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteCatalogSection";
            return await PostAsJSon<bool, DeleteCatalogSectionRequest>(uri, request, token, false);
        }

        public async Task<PagedResponse<List<CatalogueComponentDetails>>> GetCatalogueMappedComponents(CorePagedRequest<GetCatalogueMappedComponentsRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogueMappedComponents";
            return await PostAsJSon<PagedResponse<List<CatalogueComponentDetails>>, CorePagedRequest<GetCatalogueMappedComponentsRequest>>(uri, request, token, false);
        }

        public async Task<bool> SaveCatalogueEquipments(SaveCatalogueEquipmentsRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCatalogueEquipments";
            return await PostAsJSon<bool, SaveCatalogueEquipmentsRequest>(uri, request, token, false);
        }

        public async Task<bool> SaveCatalogueSystemArea(SaveCatalogueSystemAreaRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveCatalogueSystemArea";
            return await PostAsJSon<bool, SaveCatalogueSystemAreaRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The reply is read as an int, a single count for the catalogue id placed in the path.
        /// </summary>
        public async Task<int> GetCatalogItemsCountByCatId(string catalogueId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetCatalogItemsCountByCatId/{0}", catalogueId);
            return await Get<int>(token, uri);
        }

        /// <summary>
        /// GetCatalogueSupplierHeaderDetail further down returns the same CatalogSupplierDetails
        /// type from a different route. Pick the route by which endpoint fills the fields needed,
        /// because the type alone does not tell them apart.
        /// </summary>
        public async Task<CatalogSupplierDetails> GetCatalogueSupplierDetails(string catalogSupplierId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetCatalogueSupplierDetails/{0}", catalogSupplierId);
            return await Get<CatalogSupplierDetails>(token, uri);
        }

        public async Task<PagedResponse<List<CatalogueSupplierItemsDetails>>> GetCatalogueSupplierItems(CorePagedRequest<GetCatalogueSupplierItemsRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogueSupplierItems";
            return await PostAsJSon<PagedResponse<List<CatalogueSupplierItemsDetails>>, CorePagedRequest<GetCatalogueSupplierItemsRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// The same catalogSupplierId that the reads above put in the path is posted here as the
        /// body instead.
        /// </summary>
        public async Task<bool> DeleteCatalogueSupplier(string catalogSupplierId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteCatalogueSupplier";
            return await PostAsJSon<bool, string>(uri, catalogSupplierId, token, false);
        }

        public async Task<bool> MapOfficeSupplierCatalog(MapOfficeSupplierCatalogRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/MapOfficeSupplierCatalog";
            return await PostAsJSon<bool, MapOfficeSupplierCatalogRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The AttachCatalogueSupplier object is posted whole, and only a bool comes back, so the
        /// caller learns whether a match exists but not which record matched.
        /// </summary>
        public async Task<bool> CheckSupplierExistsForCatalogue(AttachCatalogueSupplier request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/CheckSupplierExistsForCatalogue";
            return await PostAsJSon<bool, AttachCatalogueSupplier>(uri, request, token, false);
        }

        public async Task<bool> UpdateItemsOfCatalogueSupplier(SaveCatalogueSupplierItemsRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/UpdateItemsOfCatalogueSupplier";
            return await PostAsJSon<bool, SaveCatalogueSupplierItemsRequest>(uri, request, token, false);
        }

        public async Task<CatalogSupplierDetails> GetCatalogueSupplierHeaderDetail(string catalogSupplierId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetCatalogueSupplierHeaderDetail/{0}", catalogSupplierId);
            return await Get<CatalogSupplierDetails>(token, uri);
        }

        /// <summary>
        /// The reply is a plain list of strings for the supplier id in the path.
        /// GetAvailableResponsibleOffice below returns full CompanySearchResponse rows instead.
        /// </summary>
        public async Task<List<string>> GetMappedResponsibleOffice(string catalogSupplierId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetMappedResponsibleOffice/{0}", catalogSupplierId);
            return await Get<List<string>>(token, uri);
        }

        public async Task<List<CompanySearchResponse>> GetAvailableResponsibleOffice(CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetAvailableResponsibleOffice";
            return await Get<List<CompanySearchResponse>>(token, uri);
        }

        /// <summary>
        /// The mapped and available vessel queries share the CatalogueVesselDetail row type but use
        /// different filter types. Their results can feed one grid, with MapVesselToCatalogue
        /// posting the chosen vessels.
        /// </summary>
        public async Task<PagedResponse<List<CatalogueVesselDetail>>> GetCatalogueMappedVessel(CorePagedRequest<GetCatalogueMappedVesselRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogueMappedVessel";
            return await PostAsJSon<PagedResponse<List<CatalogueVesselDetail>>, CorePagedRequest<GetCatalogueMappedVesselRequest>>(uri, request, token, false);
        }

        public async Task<PagedResponse<List<CatalogueVesselDetail>>> GetAvailableVesselForCatalogue(CorePagedRequest<GetAvailableVesselForCatalogueRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetAvailableVesselForCatalogue";
            return await PostAsJSon<PagedResponse<List<CatalogueVesselDetail>>, CorePagedRequest<GetAvailableVesselForCatalogueRequest>>(uri, request, token, false);
        }

        public async Task<bool> MapVesselToCatalogue(MapVesselToCatalogueRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/MapVesselToCatalogue";
            return await PostAsJSon<bool, MapVesselToCatalogueRequest>(uri, request, token, false);
        }

        /// <summary>
        /// Audit log rows are fetched through the same paged wrapper as the searches, so a large
        /// history is read page by page.
        /// </summary>
        public async Task<PagedResponse<List<AuditLogDetail>>> GetCatalogueAuditLogDetail(CorePagedRequest<GetCatalogueAuditLogDetailRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetCatalogueAuditLogDetail";
            return await PostAsJSon<PagedResponse<List<AuditLogDetail>>, CorePagedRequest<GetCatalogueAuditLogDetailRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// Search, add-or-edit and delete for purchase order text use three routes.
        /// AddEditPOTextDetails handles both new and existing entries with one body type.
        /// </summary>
        public async Task<PagedResponse<List<PurchaseOrderTextDetail>>> SearchPOTextDetail(CorePagedRequest<PurchOrderTextSearchRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SearchPOTextDetail";
            return await PostAsJSon<PagedResponse<List<PurchaseOrderTextDetail>>, CorePagedRequest<PurchOrderTextSearchRequest>>(uri, request, token, false);
        }

        public async Task<bool> AddEditPOTextDetails(PurchaseOrderTextDetail textDetail, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/AddEditPOTextDetails";
            return await PostAsJSon<bool, PurchaseOrderTextDetail>(uri, textDetail, token, false);
        }

        /// <summary>
        /// Only the text id is sent, as a string body. The caller receives true or false with no
        /// further detail.
        /// </summary>
        public async Task<bool> DeletePOTextDetail(string potId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeletePOTextDetail";
            return await PostAsJSon<bool, string>(uri, potId, token, false);
        }

        public async Task<PagedResponse<List<InvoiceAddressDetail>>> GetInvoiceAddressDetailPaged(CorePagedRequest<InvoiceAddressRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetInvoiceAddressDetailPaged";
            return await PostAsJSon<PagedResponse<List<InvoiceAddressDetail>>, CorePagedRequest<InvoiceAddressRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// The saved invoice address is returned inside UpdateResponse, matching the row type of
        /// the paged list above, so a saved row can replace its list entry directly.
        /// </summary>
        public async Task<UpdateResponse<InvoiceAddressDetail>> SaveInvoiceAddress(SaveInvoiceAddressRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/SaveInvoiceAddress";
            return await PostAsJSon<UpdateResponse<InvoiceAddressDetail>, SaveInvoiceAddressRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The IHM vessel list and the available IHM vessel list both yield
        /// IHMExtractSearchResponse rows. MapVesselToIHMProvider then posts the chosen mapping.
        /// </summary>
        public async Task<PagedResponse<List<IHMExtractSearchResponse>>> GetIHMVesselListPaged(CorePagedRequest<IHMExtractSearchRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetIHMVesselListPaged";
            return await PostAsJSon<PagedResponse<List<IHMExtractSearchResponse>>, CorePagedRequest<IHMExtractSearchRequest>>(uri, request, token, false);
        }

        public async Task<PagedResponse<List<IHMExtractSearchResponse>>> GetAvailableIHMVesselListPaged(CorePagedRequest<GetAvailableIHMVesselListPagedRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetAvailableIHMVesselListPaged";
            return await PostAsJSon<PagedResponse<List<IHMExtractSearchResponse>>, CorePagedRequest<GetAvailableIHMVesselListPagedRequest>>(uri, request, token, false);
        }

        public async Task<bool> MapVesselToIHMProvider(MapVesselToIHMProviderRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/MapVesselToIHMProvider";
            return await PostAsJSon<bool, MapVesselToIHMProviderRequest>(uri, request, token, false);
        }

        public async Task<PagedResponse<List<ExceptionInvoiceResponse>>> GetExceptionInvoiceDetailPaged(CorePagedRequest<ExceptionInvoiceRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetExceptionInvoiceDetailPaged";
            return await PostAsJSon<PagedResponse<List<ExceptionInvoiceResponse>>, CorePagedRequest<ExceptionInvoiceRequest>>(uri, request, token, false);
        }

        /// <summary>
        /// The comparator invoice id is posted as a string body, and the result is wrapped in
        /// UpdateResponse like DeleteCompanyRelation.
        /// </summary>
        public async Task<UpdateResponse<bool>> DeleteComparatorExceptionInvoice(string comparatorInvoiceId, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/DeleteComparatorExceptionInvoice";
            return await PostAsJSon<UpdateResponse<bool>, string>(uri, comparatorInvoiceId, token, false);
        }

        /// <summary>
        /// The order id goes into the path and a list of receipt feedback rows comes back.
        /// </summary>
        public async Task<List<GoodReceiptsFeedback>> GetOrderReceiptFeedback(string orderId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetOrderReceiptFeedback/{0}", orderId);
            return await Get<List<GoodReceiptsFeedback>>(token, uri);
        }

        /// <summary>
        /// The accrual lookup posts a request object, so it uses POST even though it only reads.
        /// </summary>
        public async Task<OrderAccrualDetail> GetOrderAccrualDetail(GetOrderAccrualDetailRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetOrderAccrualDetail";
            return await PostAsJSon<OrderAccrualDetail, GetOrderAccrualDetailRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The reply is an UpdateResponse carrying a bool rather than a bare bool.
        /// </summary>
        public async Task<UpdateResponse<bool>> RequestAdditionalInfo(RequestAdditionalInfoRequest request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/RequestAdditionalInfo";
            return await PostAsJSon<UpdateResponse<bool>, RequestAdditionalInfoRequest>(uri, request, token, false);
        }

        /// <summary>
        /// Returns one header for the supplier order id in the path. The paged call below returns
        /// the quote lines, each a SupplierOrderLineQuoteDetail, through a CorePagedRequest body.
        /// </summary>
        public async Task<SupplierOrderQuoteDetail> GetSupplierQuoteHeaderDetail(string supplierOrderId, CancellationToken token)
        {
            var uri = string.Format("api/v1/PurchasingAPI/GetSupplierQuoteHeaderDetail/{0}", supplierOrderId);
            return await Get<SupplierOrderQuoteDetail>(token, uri);
        }

        public async Task<PagedResponse<List<SupplierOrderLineQuoteDetail>>> GetSupplierOrderlineQuotes(CorePagedRequest<GetSupplierOrderlineQuotesRequest> request, CancellationToken token)
        {
            var uri = "api/v1/PurchasingAPI/GetSupplierOrderlineQuotes";
            // The await adds no extra handling. An exception or cancellation raised inside
            // PostAsJSon passes straight back to the caller, as with every method in this class.
            return await PostAsJSon<PagedResponse<List<SupplierOrderLineQuoteDetail>>, CorePagedRequest<GetSupplierOrderlineQuotesRequest>>(uri, request, token, false);
        }
    }
}
