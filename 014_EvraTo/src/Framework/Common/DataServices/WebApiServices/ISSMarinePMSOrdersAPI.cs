/*
 * Declares asynchronous order-related operations: a liveness check, lookups of services, linked
 * HDM records, a vessel flag and procurement setup, paged inventory and order searches, memo and
 * supplier details, and unit lookups. One write creates a catalog item inventory. Every member
 * except IsAPIRunning takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarinePMSOrdersAPI
    {
        /// <summary>
        /// Takes no token and returns a string, so this contract gives no way to cancel it.
        /// </summary>
        Task<string> IsAPIRunning();
        Task<List<ServicesForOrderResponse>> GetServicesForOrder(ServicesForOrderRequest request, CancellationToken token);
        Task<List<LinkedHDMResponse>> GetLinkedHDMForOrder(LinkedOrdersModuleDetailRequest request, CancellationToken token);
        /// <summary>
        /// The nullable bool lets an implementation report no value for the vessel, distinct from
        /// true or false.
        /// </summary>
        Task<bool?> GetMarketPlaceFlagForVessel(string coyId, string vesselId, CancellationToken token);
        /// <summary>
        /// Three paged inventory queries share VesselInventoryRequest;
        /// GetCatalogMappedInventoryDetail below reuses it for a single unpaged result.
        /// </summary>
        Task<PagedResponse<List<VesselInventoryResponse>>> GetVesInventoryForOrder(VesselInventoryRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselInventoryResponse>>> GetVesInventoryForEditOrder(VesselInventoryRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselInventoryResponse>>> GetConsumablesForOrder(VesselInventoryRequest request, CancellationToken token);
        Task<VesselInventoryResponse> GetCatalogMappedInventoryDetail(VesselInventoryRequest request, CancellationToken token);
        Task<PagedResponse<List<VesselOrderSearchResponse>>> GetVesselOrdersPaged(VesselOrderSearchRequest vesselOrderSearchRequest, CancellationToken token);
        Task<List<VesselOrderSearchResponse>> GetLinkedOrdersBySlgIdAndVesId(string vesselId, string vesselCertificateLogId, CancellationToken token);
        Task<OrderMemoDetail> GetOrderLatestMemoMessageDetail(OrderMemoDetailRequest request, CancellationToken token);
        Task<List<SuppliersForRequisitionResponse>> GetDefaultSuppliersForOrder(DefaultSuppliersForOrderRequest request, CancellationToken token);
        Task<List<Lookup>> GetMeasurementUnitList(string unitId, CancellationToken token);
        Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesselId, CancellationToken token);
        /// <summary>
        /// The only write in this contract; its UpdateResponse is parameterised by the request type
        /// rather than a separate response type.
        /// </summary>
        Task<UpdateResponse<CreateCatalogItemInventoryRequest>> CreateCatalogItemInventory(CreateCatalogItemInventoryRequest request, CancellationToken token);
    }
}
