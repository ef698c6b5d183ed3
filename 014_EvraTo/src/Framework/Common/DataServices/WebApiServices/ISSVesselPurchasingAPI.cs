/*
 * Declares the asynchronous contract for vessel purchasing. It covers part and component searches,
 * budget orders and invoices, warehouse orders, country-to-warehouse mappings, chase settings,
 * procurement setup, and freight and supplier queries. Every member except the running check takes
 * a CancellationToken. Searches mostly come back as PagedResponse wrappers, some edits come back
 * as UpdateResponse wrappers, and several saves return bool or nullable bool.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSVesselPurchasingAPI
    {
        /// <summary>
        /// The only member without a CancellationToken, so a caller cannot cancel it once started.
        /// It yields a string, not a bool.
        /// </summary>
        Task<string> IsAPIRunning();
        Task<PartSearchResponse> GetPartDetailsByPartId(string partId, CancellationToken token);
        Task<bool> SaveComponentsSupplier(ComponentsSupplierRequest componentsSupplierRequest, CancellationToken token);
        /// <summary>
        /// A paged request goes in and a PagedResponse of a list comes out. The same pattern recurs
        /// for budget orders, warehouse orders, chase settings and other searches below.
        /// </summary>
        Task<PagedResponse<List<SearchComponentRes>>> GetVesComponentsPaged(SearchComponentReq request, CancellationToken token);

        Task<PagedResponse<List<VesBudgetOrderDetail>>> GetVesselBudgetOrders(VesBudgetOrderDetailsRequest request, CancellationToken token);
        /// <summary>
        /// Shares its request and response types with UpdatePoComparatorInvoiceDetail further down,
        /// so both invoice edits are driven the same way.
        /// </summary>
        Task<UpdateResponse<APILookup>> UpdatePoInvoiceDetail(EditPoInvDetail request, CancellationToken token);
        Task<PagedResponse<List<WHOrderResponse>>> GetWHOrderList(WHOrderPagedRequest request, CancellationToken token);
        Task<List<WHOrderLineResponse>> GetWHOrderLineList(WHOrderLineRequest request, CancellationToken token);
        /// <summary>
        /// The rows returned here are the type SaveChaseSettingDetails accepts, so a page can be
        /// edited and passed back as a plain list.
        /// </summary>
        Task<PagedResponse<List<ChaseSettingsListResponse>>> GetChaseSettingsList(ChaseSettingsPagedRequest request, CancellationToken token);
        Task<UpdateResponse<ReceiveWarehouseOrderRequest>> SaveReceiveWarehouseOrder(ReceiveWarehouseOrderRequest request, CancellationToken token);
        Task<List<VesselProcurementResponse>> GetProcureSetupVesselsByMenuItem(VesselProcurementRequest request, CancellationToken token);
        Task<bool> SaveVesselProcurementMaintainerFlag(VessProcMaintainerFlagRequest flagRequest, CancellationToken token);
        /// <summary>
        /// Returns a nullable bool, as do several other members here. The contract gives null no
        /// stated meaning beyond true and false.
        /// </summary>
        Task<bool?> SaveChaseSettingDetails(List<ChaseSettingsListResponse> response, CancellationToken token);
        Task<List<ProcMaintenanceAuditLogDetails>> GetVesProcMaintenanceAuditLog(ProcMaintenanceAuditLogRequest Request, CancellationToken token);
        /// <summary>
        /// Keyed by a company id and vessel id pair. The setup, default freight carrier, freight
        /// limit and marketplace flag queries take the same pair as two strings.
        /// </summary>
        Task<bool?> IsExcludeBudgetApplicable(string coyId, string vesId, CancellationToken token);

        Task<PagedResponse<List<ProcurementLandingPageItem>>> GetProcurementDashboardDetail(UserMenuItemPagedRequest request, CancellationToken token);
        Task<string> GetCompanyEmailByCmpid(string companyId, CancellationToken token);
        Task<PagedResponse<List<OrderDetail>>> GetOrdersByCoyIdAndVesId(OrderDetPagedRequest request, CancellationToken token);
        /// <summary>
        /// Country-to-warehouse mappings are listed whole, deleted in batch by a list of mapping id
        /// strings, saved through one request and read singly by id below.
        /// </summary>
        Task<List<CountryWarehouseMappingDetailsResponse>> GetCountryWarehouseMappingDetails(CancellationToken token);
        Task<bool> DeleteCountryWarehouseMapping(List<string> cntWarehouseMapIds, CancellationToken token);
        Task<bool> SaveCountryWarehouseMappingDetails(CountryWarehouseMappingRequest request, CancellationToken token);
        Task<OrderWarehouseAutomationResponse> GetWarhouseAutomationDetail(WarehouseAutomationRequest request, CancellationToken token);
        Task<CountryWarehouseMappingDetailsResponse> GetCntWarehouseMappingByPcwId(string PcwId, CancellationToken token);
        Task<List<WarehouseAutomationLogDetails>> GetWarehouseAutomationLogDetails(CancellationToken token);
        Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesselId, CancellationToken token);
        Task<DefaultFreightCarrierResponse> GetDefaultFreightCarrier(string coyId, string vesId, CancellationToken token);
        /// <summary>
        /// Takes and returns the same VesselCoyDetails list type, so callers send vessel/company
        /// rows and receive rows of that type back.
        /// </summary>
        Task<List<VesselCoyDetails>> GetVesselsNextSupplyDate(List<VesselCoyDetails> request, CancellationToken token);
        Task<PagedResponse<List<CompanySearchResponse>>> GetAttachedSupplierDetails(AttachedSupplierSearchRequest request, CancellationToken token);
        Task<PagedResponse<List<RemainingPartsInVesselResponse>>> SearchOwnerParts(RemainingPartsInVesselMainRequest vessel, CancellationToken token);
        Task<List<ComponentDetailsToRemainingPartsResponse>> GetComponentsByInventory(string vessekPartid, CancellationToken token);
        Task<PagedResponse<List<CurrentPeriodsPOResponse>>> GetCurrentPeriodsPO(CurrentPeriodsPORequest request, CancellationToken token);
        Task<List<VesLeavingMgmtOpenContractDetailsResponse>> GetVesselLeavingMgmtOpenContractDetails(VesLeavingMgmtOpenContractDetailsRequest request, CancellationToken token);
        /// <summary>
        /// A nullable decimal, so the result may carry no limit value at all.
        /// </summary>
        Task<decimal?> GetFreightLimit(string coyId, string vesselId, CancellationToken token);
        Task<OCRDocumentResponse> GetOCRDocumentValidation(string documentId, CancellationToken token);
        Task<PagedResponse<List<PurchOverviewContractResponse>>> GetPurchasingOverviewContractDetail(PurchOverviewContractRquest contracts, CancellationToken token);
        Task<bool?> GetMarketPlaceFlagForVessel(string coyId, string vesselId, CancellationToken token);
        Task<ComponentSearchResponse> GetComponentHeaderDetails(string componentId, bool? showMarketPlaceIcon, CancellationToken token);
        /// <summary>
        /// Proforma authorisation and freight order authorisation both take an OrderRequest. This
        /// one answers with a bool?, while the freight one answers with an UpdateResponse of
        /// string.
        /// </summary>
        Task<bool?> SaveProformaAuthorise(OrderRequest request, CancellationToken token);
        Task<PagedResponse<List<WarehouseMgmtPartResponse>>> GetWarehouseMgmtListPaged(WarehouseMgmtPartRequest contracts, CancellationToken token);
        Task<UpdateResponse<APILookup>> UpdatePoComparatorInvoiceDetail(EditPoInvDetail request, CancellationToken token);
        /// <summary>
        /// The get and the save below use the same ChaseStartTimeDetailResponse type, so the value
        /// read can be changed and saved back.
        /// </summary>
        Task<ChaseStartTimeDetailResponse> GetChaseStartTimeDetail(CancellationToken token);
        Task<bool> SaveChaseStartTimeDetail(ChaseStartTimeDetailResponse request, CancellationToken token);
        Task<PagedResponse<List<ChaseMaintainerLogDetails>>> GetChaseMaintainerLogDetails(ChaseMaintainerLogPagedRequest request, CancellationToken token);
        Task<List<ComponentDetailResponse>> GetComponentDetails(ComponentDetailReq request, CancellationToken token);
        Task<UpdateResponse<string>> AuthoriseFreightOrder(OrderRequest request, CancellationToken token);
        Task<PagedResponse<List<WarehousePartListResponse>>> GetWarehousePartList(WarehousePartRequest request, CancellationToken token);
        /// <summary>
        /// Answers with a list of order responses rather than a single result.
        /// </summary>
        Task<List<WarehouseOrderResponse>> OrderFromWarehouse(WarehouseOrderRequest request, CancellationToken token);
        Task<CompanyDetailResponse> GetCompanyDetailFromCoyId(string coyId, CancellationToken token);
        Task<List<WHOrderResponse>> GetAllocatedVesselList(WHAllocatedVesselRequest request, CancellationToken token);
        Task<bool> UpdateWarehouseQty(UpdateWarehouseQtyRequest request, CancellationToken token);
    }

}
