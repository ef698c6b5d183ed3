using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    /// <summary>
    /// Typed client for the vessel purchasing web service. Every method only builds a route and
    /// hands off to the WebApiService Get or PostAsJSon helpers, so transport, authentication,
    /// errors and deserialisation are all decided in the base class. Routes mix V1 and V2 prefixes
    /// per operation, and each prefix must match the server's routing for that action.
    /// </summary>
    public class SSVesselPurchasingAPI : WebApiService, ISSVesselPurchasingAPI
    {
        /// <summary>
        /// Set only by the two-argument constructor. With the parameterless constructor it stays
        /// null.
        /// </summary>
        private readonly string _authenticationUrl;
        /// <summary>
        /// Exposed through VMService. No constructor shown here assigns it, so it stays null in
        /// both construction paths.
        /// </summary>
        private readonly IViewModelService _vMService;
        protected IViewModelService VMService
        {
            get { return _vMService; }
        }
        /// <summary>
        /// The base address is read from the "SS.VesselPurchasingAPI" app setting each time an
        /// instance is built. If the key is absent, AppSettings yields null and the base class
        /// receives null as its address.
        /// </summary>
        public SSVesselPurchasingAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["SS.VesselPurchasingAPI"], true)
        {
            // Read after the base constructor has run, so the base class cannot see this value
            // during its own construction.
            _authenticationUrl = ConfigurationManager.AppSettings["WebApiAuthenticationServerUrl"];
        }

        /// <summary>
        /// Builds an instance without logger, security service or base address. Calls made through
        /// such an instance depend entirely on the base class defaults.
        /// </summary>
        public SSVesselPurchasingAPI()
        {

        }

        /// <summary>
        /// this method checks whether the API is running or not
        /// </summary>
        /// <returns></returns>
        public async Task<string> IsAPIRunning()
        {
            // Every exception from the probe, including HTTP, network and deserialisation
            // failures, is turned into a null return. Callers must treat null as "not reachable"
            // rather than expect an exception. No cancellation token is passed, so the probe
            // cannot be cancelled from here.
            try
            {
                // Unlike the other routes, this one has no version segment and ends with a
                // trailing slash.
                return await Get<string>("/api/VesselPurchasingAPI/IsAPIRunning/");
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets part details by part ID
        /// </summary>
        /// <param name="partId"></param>
        /// <returns></returns>
        public Task<PartSearchResponse> GetPartDetailsByPartId(string partId, CancellationToken token)
        {
            // The part ID is interpolated into the path unescaped. An ID containing '/', '?' or
            // '#' would change the route or query, so callers must pass path-safe values. A null
            // ID yields an empty final segment.
            return Get<PartSearchResponse>(token, $"/api/V1/VesselPurchasingAPI/GetPartDetailsByPartId/{partId}");
        }

        /// <summary>
        /// Saves an Component detail associated to a supplier.
        /// </summary>
        /// <param name="componentsSupplierRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveComponentsSupplier(ComponentsSupplierRequest componentsSupplierRequest, CancellationToken token)
        {
            // The server's bool reply is returned as is. A false result means the server did not
            // save; it is not raised as an exception here.
            return PostAsJSon<bool, ComponentsSupplierRequest>($"/api/V1/VesselPurchasingAPI/SaveComponentsSupplier", componentsSupplierRequest, token);
        }

        /// <summary>
        /// Search components by company and other parameters
        /// </summary>        
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<SearchComponentRes>>> GetVesComponentsPaged(SearchComponentReq request, CancellationToken token)
        {
            // Paging and filter criteria travel in the POST body rather than the URL, so this is a
            // POST even though it only reads data.
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<SearchComponentRes>>, SearchComponentReq>($"/api/V1/VesselPurchasingAPI/GetVesComponentsPaged", request, token);
        }

        /// <summary>
        /// this method gets vessel budget order details
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<VesBudgetOrderDetail>>> GetVesselBudgetOrders(VesBudgetOrderDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<VesBudgetOrderDetail>>, VesBudgetOrderDetailsRequest>("/api/V1/VesselPurchasingAPI/GetVesselBudgetOrders", request, token);
        }

        /// <summary>
        /// this method updates purchase  order and invoice details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<UpdateResponse<APILookup>> UpdatePoInvoiceDetail(EditPoInvDetail request, CancellationToken token)
        {
            // Shares the request type with UpdatePoComparatorInvoiceDetail but targets the V1
            // UpdatePoInvoiceDetail action. The two must not be swapped.
            return PostAsJSon<UpdateResponse<APILookup>, EditPoInvDetail>("/api/V1/VesselPurchasingAPI/UpdatePoInvoiceDetail", request, token);
        }

        /// <summary>
        /// Gets warehouse order lists.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<WHOrderResponse>>> GetWHOrderList(WHOrderPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<WHOrderResponse>>, WHOrderPagedRequest>("/api/V1/VesselPurchasingAPI/GetWHOrderList", request, token);
        }

        /// <summary>
        /// Gets warehouse order line details.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<WHOrderLineResponse>> GetWHOrderLineList(WHOrderLineRequest request, CancellationToken token)
        {
            return PostAsJSon<System.Collections.Generic.List<WHOrderLineResponse>, WHOrderLineRequest>("/api/V1/VesselPurchasingAPI/GetWHOrderLineList", request, token);
        }

        /// <summary>
        /// Gets CHASE settings list.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<ChaseSettingsListResponse>>> GetChaseSettingsList(ChaseSettingsPagedRequest request, CancellationToken token)
        {
            // The CHASE settings endpoints in this class use the V2 prefix.
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<ChaseSettingsListResponse>>, ChaseSettingsPagedRequest>("/api/V2/VesselPurchasingAPI/GetChaseSettingsList", request, token);
        }

        /// <summary>
        /// Saves receive warehouse order.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<UpdateResponse<ReceiveWarehouseOrderRequest>> SaveReceiveWarehouseOrder(ReceiveWarehouseOrderRequest request, CancellationToken token)
        {
            // The response wraps the same request type that was sent, so the server can return the
            // saved order in the shape the caller submitted.
            return PostAsJSon<UpdateResponse<ReceiveWarehouseOrderRequest>, ReceiveWarehouseOrderRequest>("/api/V1/VesselPurchasingAPI/SaveReceiveWarehouseOrder", request, token);
        }

        /// <summary>
        /// Gets procurement setup vessels by menu item.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<VesselProcurementResponse>> GetProcureSetupVesselsByMenuItem(VesselProcurementRequest request, CancellationToken token)
        {
            return PostAsJSon<System.Collections.Generic.List<VesselProcurementResponse>, VesselProcurementRequest>("/api/V2/VesselPurchasingAPI/GetProcureSetupVesselsByMenuItem", request, token);
        }

        /// <summary>
        /// Saves vessel procurement's maintainer flag.
        /// </summary>
        /// <param name="flagRequest"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> SaveVesselProcurementMaintainerFlag(VessProcMaintainerFlagRequest flagRequest, CancellationToken token)
        {
            return PostAsJSon<bool, VessProcMaintainerFlagRequest>($"/api/V2/VesselPurchasingAPI/SaveVesselProcurementMaintainerFlag", flagRequest, token);
        }

        /// <summary>
        /// Saves CHASE settings detail.
        /// </summary>
        /// <param name="response"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool?> SaveChaseSettingDetails(System.Collections.Generic.List<ChaseSettingsListResponse> response, CancellationToken token)
        {
            // The result is a nullable bool, so callers must handle null as well as true and
            // false. The whole list is sent in one request.
            return PostAsJSon<bool?, System.Collections.Generic.List<ChaseSettingsListResponse>>("/api/V2/VesselPurchasingAPI/SaveChaseSettingDetails", response, token);
        }

        /// <summary>
        /// Gets procurement setup maintainer (Vessel) audit log details by vessel ID and date range.
        /// </summary>
        /// <param name="Request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<ProcMaintenanceAuditLogDetails>> GetVesProcMaintenanceAuditLog(ProcMaintenanceAuditLogRequest Request, CancellationToken token)
        {
            // The vessel ID and date range travel inside the request body, not in the route.
            return PostAsJSon<System.Collections.Generic.List<ProcMaintenanceAuditLogDetails>, ProcMaintenanceAuditLogRequest>("/api/V2/VesselPurchasingAPI/GetVesProcMaintenanceAuditLog", Request, token);
        }

        /// <summary>
        /// Checks if exclude budget is allowed or not for a particular vessel.
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="vesId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool?> IsExcludeBudgetApplicable(string coyId, string vesId, CancellationToken token)
        {
            // Both IDs become path segments in the order company then vessel; swapping them
            // targets a different record. The nullable result lets the reply carry no value at
            // all, which callers must handle separately from false.
            return Get<bool?>(token, $"/api/V2/VesselPurchasingAPI/IsExcludeBudgetApplicable/{coyId}/{vesId}");
        }

        /// <summary>
        /// Gets procurement dashboard details.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<ProcurementLandingPageItem>>> GetProcurementDashboardDetail(UserMenuItemPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<ProcurementLandingPageItem>>, UserMenuItemPagedRequest>("/api/V2/VesselPurchasingAPI/GetProcurementDashboardDetail", request, token);
        }

        /// <summary>
        /// Gets company email by co id.
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<string> GetCompanyEmailByCmpid(string companyId, CancellationToken token)
        {
            // The company ID is placed in the path unescaped, so it must not contain
            // route-significant characters.
            return Get<string>(token, $"/api/V2/VesselPurchasingAPI/GetCompanyEmailByCmpId/{companyId}");
        }

        /// <summary>
        /// Gets order details by coy id and ves id.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<OrderDetail>>> GetOrdersByCoyIdAndVesId(OrderDetPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<OrderDetail>>, OrderDetPagedRequest>("/api/V2/VesselPurchasingAPI/GetOrdersByCoyIdAndVesId", request, token);
        }

        /// <summary>
        /// This method gets country warehouse mapping details
        /// </summary>        
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<CountryWarehouseMappingDetailsResponse>> GetCountryWarehouseMappingDetails(CancellationToken token)
        {
            // There are no parameters, so every call fetches the full mapping list.
            return Get<System.Collections.Generic.List<CountryWarehouseMappingDetailsResponse>>(token, $"/api/V2/VesselPurchasingAPI/GetCountryWarehouseMappingDetails");
        }

        /// <summary>
        /// Deletes country warehouse mappings.
        /// </summary>
        /// <param name="cntWarehouseMapIds"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool> DeleteCountryWarehouseMapping(System.Collections.Generic.List<string> cntWarehouseMapIds, CancellationToken token)
        {
            // Deletion is sent as a POST carrying the list of mapping IDs in the body. An empty
            // list is still posted; how it is handled is up to the server.
            return PostAsJSon<bool, System.Collections.Generic.List<string>>("/api/V2/VesselPurchasingAPI/DeleteCountryWarehouseMapping", cntWarehouseMapIds, token);
        }

        /// <summary>
        /// This method saves country warehouse mapping details
        /// </summary>        
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<bool> SaveCountryWarehouseMappingDetails(CountryWarehouseMappingRequest request, CancellationToken token)
        {
            return PostAsJSon<bool, CountryWarehouseMappingRequest>("/api/V2/VesselPurchasingAPI/SaveCountryWarehouseMappingDetails", request, token);
        }

        /// <summary>
        /// Gets warhouse automation detail
        /// </summary>
        /// <returns></returns>
        public Task<OrderWarehouseAutomationResponse> GetWarhouseAutomationDetail(WarehouseAutomationRequest request, CancellationToken token)
        {
            // "Warhouse" in the route must match the server action name exactly as spelled.
            return PostAsJSon<OrderWarehouseAutomationResponse, WarehouseAutomationRequest>($"/api/V1/VesselPurchasingAPI/GetWarhouseAutomationDetail", request, token);
        }

        /// <summary>
        /// This method gets country warehouse mapping details by PcwId
        /// </summary>        
        /// <param name="PcwId"></param>
        /// <returns></returns>
        public Task<CountryWarehouseMappingDetailsResponse> GetCntWarehouseMappingByPcwId(string PcwId, CancellationToken token)
        {
            // The mapping ID is the last path segment. A null value produces an empty segment and
            // a different route.
            return Get<CountryWarehouseMappingDetailsResponse>(token, $"/api/V2/VesselPurchasingAPI/GetCntWarehouseMappingByPcwId/{PcwId}");
        }

        /// <summary>
        /// Gets warehouse automation log details
        /// </summary>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<WarehouseAutomationLogDetails>> GetWarehouseAutomationLogDetails(CancellationToken token)
        {
            // Unlike the neighbouring Get calls, this one passes the route first and the token
            // second, which selects a different Get overload.
            return Get<System.Collections.Generic.List<WarehouseAutomationLogDetails>>("/api/V2/VesselPurchasingAPI/GetWarehouseAutomationLogDetails", token);
        }

        /// <summary>
        /// this method gets default freight carrier details
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="vesId"></param>
        /// <returns></returns>
        public Task<DefaultFreightCarrierResponse> GetDefaultFreightCarrier(string coyId, string vesId, CancellationToken token)
        {
            // The company ID and vessel ID are path segments in that order.
            return Get<DefaultFreightCarrierResponse>(token, $"/api/V2/VesselPurchasingAPI/GetDefaultFreightCarrier/{coyId}/{vesId}");
        }

        /// <summary>
        /// this method get procurement setup for requistion screen
        /// </summary>
        /// <returns></returns>
        public Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesselId, CancellationToken token)
        {
            // This Get overload takes a format string whose {0} and {1} placeholders are filled
            // with coyId and vesselId in that order. The token argument is not passed to it.
            return Get<VesProcurementSetupForRequisitionResponse>("/api/V2/VesselPurchasingAPI/GetVesProcurementSetupForRequisition/{0}/{1}", coyId, vesselId);
        }

        /// <summary>
        /// this method is used to get vessels next supply date
        /// </summary>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<VesselCoyDetails>> GetVesselsNextSupplyDate(System.Collections.Generic.List<VesselCoyDetails> request, CancellationToken token)
        {
            // The same list type is sent and returned; the server fills in the next supply date on
            // the entries it returns.
            return PostAsJSon<System.Collections.Generic.List<VesselCoyDetails>, System.Collections.Generic.List<VesselCoyDetails>>("/api/V2/VesselPurchasingAPI/GetVesselsNextSupplyDate", request, token);
        }

        /// <summary>
        /// this method gets attached supplier details
        /// </summary>        
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<CompanySearchResponse>>> GetAttachedSupplierDetails(AttachedSupplierSearchRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<CompanySearchResponse>>, AttachedSupplierSearchRequest>("/api/V2/VesselPurchasingAPI/GetAttachedSupplierDetails", request, token);
        }

        /// <summary>
        /// Gets Current Period PO
        /// </summary>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<CurrentPeriodsPOResponse>>> GetCurrentPeriodsPO(CurrentPeriodsPORequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<CurrentPeriodsPOResponse>>, CurrentPeriodsPORequest>($"/api/V1/VesselPurchasingAPI/GetCurrentPeriodsPO", request, token);
        }

        /// <summary>
        /// this method gets Vessel Leaving Management Open Contract details
        /// </summary>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<VesLeavingMgmtOpenContractDetailsResponse>> GetVesselLeavingMgmtOpenContractDetails(VesLeavingMgmtOpenContractDetailsRequest request, CancellationToken token)
        {
            return PostAsJSon<System.Collections.Generic.List<VesLeavingMgmtOpenContractDetailsResponse>, VesLeavingMgmtOpenContractDetailsRequest>($"/api/V1/VesselPurchasingAPI/GetVesselLeavingMgmtOpenContractDetails", request, token);
        }

        /// <summary>
        /// this method search owner parts against vessel name and Number
        /// </summary>        
        /// <param name="vessel"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<RemainingPartsInVesselResponse>>> SearchOwnerParts(RemainingPartsInVesselMainRequest vessel, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<RemainingPartsInVesselResponse>>, RemainingPartsInVesselMainRequest>($"/api/V1/VesselPurchasingAPI/SearchOwnerParts", vessel, token);
        }

        /// <summary>
        /// Gets ComponentDetails To RemainingParts
        /// </summary>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<ComponentDetailsToRemainingPartsResponse>> GetComponentsByInventory(string vesselPartid, CancellationToken token)
        {
            return Get<System.Collections.Generic.List<ComponentDetailsToRemainingPartsResponse>>(token, $"/api/V1/VesselPurchasingAPI/GetComponentsByInventory/{vesselPartid}");
        }

        /// <summary>
        /// this method gets freight limit
        /// </summary>
        /// <returns></returns>
        public Task<decimal?> GetFreightLimit(string coyId, string vesselId, CancellationToken token)
        {
            // A nullable decimal is returned, so a missing limit arrives as null rather than zero.
            // Callers must not read null as a zero limit.
            return Get<decimal?>(token, $"/api/V2/VesselPurchasingAPI/GetFreightLimit/{coyId}/{vesselId}");
        }

        /// <summary>
        /// Gets O C R Document Validation
        /// </summary>
        /// <returns></returns>
        public Task<OCRDocumentResponse> GetOCRDocumentValidation(string documentId, CancellationToken token)
        {
            return Get<OCRDocumentResponse>(token, $"/api/V1/VesselPurchasingAPI/GetOCRDocumentValidation/{documentId}");
        }

        /// <summary>
        /// Gets Purchasing Overview Contract Detail
        /// </summary>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<PurchOverviewContractResponse>>> GetPurchasingOverviewContractDetail(PurchOverviewContractRquest contracts, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<PurchOverviewContractResponse>>, PurchOverviewContractRquest>($"/api/V1/VesselPurchasingAPI/GetPurchasingOverviewContractDetail", contracts, token);
        }

        /// <summary>
        /// Gets market place flag for vessel
        /// </summary>
        /// <returns></returns>
        public Task<bool?> GetMarketPlaceFlagForVessel(string coyId, string vesselId, CancellationToken token)
        {
            // The nullable result lets callers tell an absent flag apart from an explicit false.
            return Get<bool?>(token, $"/api/V1/VesselPurchasingAPI/GetMarketPlaceFlagForVessel/{coyId}/{vesselId}");
        }

        /// <summary>
        /// this method gets component header details
        /// </summary>        
        Task<ComponentSearchResponse> ISSVesselPurchasingAPI.GetComponentHeaderDetails(string componentId, bool? showMarketPlaceIcon, CancellationToken token)
        {
            // This is an explicit interface implementation, so it is reachable only through an
            // ISSVesselPurchasingAPI reference. The nullable bool is formatted into the path: true
            // gives "True", false gives "False", and null gives an empty trailing segment.
            return Get<ComponentSearchResponse>(token, $"/api/V1/VesselPurchasingAPI/GetComponentHeaderDetails/{componentId}/{showMarketPlaceIcon}");
        }

        /// <summary>
        /// Save Operations proforma authorise.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<bool?> SaveProformaAuthorise(OrderRequest request, CancellationToken token)
        {
            // Shares OrderRequest with AuthoriseFreightOrder but posts to a different action and
            // returns a nullable bool instead of an UpdateResponse.
            return PostAsJSon<bool?, OrderRequest>($"/api/V1/VesselPurchasingAPI/SaveProformaAuthorise", request, token);
        }

        /// <summary>
        /// Gets warehouse management list.
        /// </summary>
        /// <param name="contracts"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<WarehouseMgmtPartResponse>>> GetWarehouseMgmtListPaged(WarehouseMgmtPartRequest contracts, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<WarehouseMgmtPartResponse>>, WarehouseMgmtPartRequest>($"/api/V1/VesselPurchasingAPI/GetWarehouseMgmtListPaged", contracts, token);
        }

        /// <summary>
        /// this method updates purchase  order comparator and invoice details.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<UpdateResponse<APILookup>> UpdatePoComparatorInvoiceDetail(EditPoInvDetail request, CancellationToken token)
        {
            // Same request type as UpdatePoInvoiceDetail, but it posts to the V2 comparator
            // action.
            return PostAsJSon<UpdateResponse<APILookup>, EditPoInvDetail>("/api/V2/VesselPurchasingAPI/UpdatePoComparatorInvoiceDetail", request, token);
        }

        /// <summary>
        /// this method gets CHASE Start Time detail
        /// </summary>
        /// <returns></returns>
        public Task<ChaseStartTimeDetailResponse> GetChaseStartTimeDetail(CancellationToken token)
        {
            return Get<ChaseStartTimeDetailResponse>(token, $"/api/V1/VesselPurchasingAPI/GetChaseStartTimeDetail");
        }


        /// <summary>
        /// this method saves CHASE Start Time detail
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<bool> SaveChaseStartTimeDetail(ChaseStartTimeDetailResponse request, CancellationToken token)
        {
            // The save reuses the response type from GetChaseStartTimeDetail as its request body,
            // so a fetched object can be edited and posted back directly.
            return PostAsJSon<bool, ChaseStartTimeDetailResponse>("/api/V1/VesselPurchasingAPI/SaveChaseStartTimeDetail", request, token);
        }

        /// <summary>
        /// Gets Chase Maintainer Log Details List
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<ChaseMaintainerLogDetails>>> GetChaseMaintainerLogDetails(ChaseMaintainerLogPagedRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<ChaseMaintainerLogDetails>>, ChaseMaintainerLogPagedRequest>("/api/V1/VesselPurchasingAPI/GetChaseMaintainerLogDetails", request, token);
        }

        /// <summary>
        /// this method gets Component Details
        /// </summary>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<ComponentDetailResponse>> GetComponentDetails(ComponentDetailReq request, CancellationToken token)
        {
            return PostAsJSon<System.Collections.Generic.List<ComponentDetailResponse>, ComponentDetailReq>($"/api/V2/VesselPurchasingAPI/GetComponentDetails", request, token);
        }

        /// <summary>
        /// this method authorises freight order
        /// </summary>
        /// <returns></returns>
        public Task<UpdateResponse<string>> AuthoriseFreightOrder(OrderRequest request, CancellationToken token)
        {
            // The UpdateResponse result carries a string payload defined by the server.
            return PostAsJSon<UpdateResponse<string>, OrderRequest>($"/api/V1/VesselPurchasingAPI/AuthoriseFreightOrder", request, token);
        }

        /// <summary>
        /// get warehouse part list
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<PagedResponse<System.Collections.Generic.List<WarehousePartListResponse>>> GetWarehousePartList(WarehousePartRequest request, CancellationToken token)
        {
            return PostAsJSon<PagedResponse<System.Collections.Generic.List<WarehousePartListResponse>>, WarehousePartRequest>($"/api/V1/VesselPurchasingAPI/GetWarehousePartList", request, token);
        }

        /// <summary>
        /// order a component from warehouse
        /// </summary>
        /// <param name="request"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<WarehouseOrderResponse>> OrderFromWarehouse(WarehouseOrderRequest request, CancellationToken token)
        {
            // A single order request can produce several results, so a list is returned.
            return PostAsJSon<System.Collections.Generic.List<WarehouseOrderResponse>, WarehouseOrderRequest>($"/api/V1/VesselPurchasingAPI/OrderFromWarehouse", request, token);
        }

        /// <summary>
        /// Get company detail from co id.
        /// </summary>
        /// <param name="coyId"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public Task<CompanyDetailResponse> GetCompanyDetailFromCoyId(string coyId, CancellationToken token)
        {
            return Get<CompanyDetailResponse>(token, $"/api/V1/VesselPurchasingAPI/GetCompanyDetailFromCoyId/{coyId}");
        }

        /// <summary>
        /// Gets allocated vessel list for warehouse orders.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<System.Collections.Generic.List<WHOrderResponse>> GetAllocatedVesselList(WHAllocatedVesselRequest request, CancellationToken token)
        {
            // Reuses WHOrderResponse from GetWHOrderList, but returns a plain list with no paging
            // wrapper.
            return PostAsJSon<System.Collections.Generic.List<WHOrderResponse>, WHAllocatedVesselRequest>("/api/V1/VesselPurchasingAPI/GetAllocatedVesselList", request, token);
        }

        /// <summary>
        /// this method update warehouse qty
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public Task<bool> UpdateWarehouseQty(UpdateWarehouseQtyRequest request, CancellationToken token)
        {
            // The bool reply reports whether the server applied the quantity update. Failures
            // reported as false do not throw here.
            return PostAsJSon<bool, UpdateWarehouseQtyRequest>("/api/V1/VesselPurchasingAPI/UpdateWarehouseQty", request, token);
        }
    }
}
