/*
 * Declares an asynchronous contract for inventory reads: single and batched inventory lookups,
 * paged spare-part and reconcile searches, consumption histories, location trees and counts, and
 * validation of a bulk spare import. Every method takes a CancellationToken so a caller can
 * abandon a pending call. Implementations and callers both bind to these signatures, so changing a
 * parameter or return type here breaks both sides. The aliased request and response types pin each
 * of those two names to a single namespace among the imported ones.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using VesselInventoryRequest = EvraTo.Contracts.Custom.PlannedMaintenance.VesselInventoryRequest;
using VesselInventoryResponse = EvraTo.Framework.Common.Model.Marine.PMSOrders.VesselInventoryResponse;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarinePMSInventoryAPI
    {
        Task<VesselInventoryResponse> GetVesselInventoryDetail(VesselInventoryRequest request, CancellationToken token);
        /// <summary>
        /// Batched form of GetVesselInventoryDetail: it takes a list of requests and returns a
        /// plain list of responses, with no paging wrapper.
        /// </summary>
        Task<List<VesselInventoryResponse>> GetVesselInventoryDetails(List<VesselInventoryRequest> request, CancellationToken token);
        /// <summary>
        /// Wraps the matches in PagedResponse, unlike the two lookups above, which return plain
        /// results.
        /// </summary>
        Task<PagedResponse<List<VesselInventoryResponse>>> SearchSparePartDetail(VesselInventoryRequest request, CancellationToken token);
        Task<List<LandingFormOverviewResponse>> GetLandingFormDashboardDetail(LandingFormOverviewRequest request, CancellationToken token);
        Task<List<LinkedPartResponse>> GetLinkedPartDetails(LinkedPartRequest request, CancellationToken token);
        Task<List<MeasurementUnitResponse>> GetMeasurementUnits(CancellationToken token);
        /// <summary>
        /// This method and the next key on a bare vessel inventory id string rather than a request
        /// object.
        /// </summary>
        Task<List<InventoryConsumptionData>> GetInventoryConsumptionData(string vesselInventoryId, CancellationToken token);
        Task<List<SpareMaintenanceConsumptionHistory>> GetSpareMaintenanceHistory(string vesselInventoryId, CancellationToken token);
        Task<PagedResponse<List<SpareReconcileConsumptionHistory>>> GetSpareReconcileHistory(SpareReconcileHistoryRequest request, CancellationToken token);
        /// <summary>
        /// Three methods return LocationGroupTree items: this one filters by request, the QR
        /// variant below is paged, and the per-vessel tree needs only a vessel id.
        /// </summary>
        Task<List<LocationGroupTree>> GetInventoryLocationGroupTree(InventoryLocationGroupRequest request, CancellationToken token);
        Task<PagedResponse<List<LocationGroupTree>>> GetLocationQRDetailPaged(LocationQRDetailRequest request, CancellationToken token);
        Task<List<LocationGroupTree>> GetLocationTreeForVessel(string vesselId, CancellationToken token);
        /// <summary>
        /// Takes the same vessel id and returns the same detail type as the next method;
        /// GetLocationInventoryCount also returns that type but takes a request object.
        /// </summary>
        Task<List<VesselInventoryLocationDetail>> GetMappedInventoryLocations(string vesselId, CancellationToken token);
        Task<List<VesselInventoryLocationDetail>> GetUnmappedInventoryLocations(string vesselId, CancellationToken token);
        Task<List<VesselInventoryLocationDetail>> GetLocationInventoryCount(LocationCountRequest request, CancellationToken token);
        Task<List<ValidateSpareBulkImportResponse>> ValidateSpareBulkImport(ValidateSpareBulkImportRequest request, CancellationToken token);
    }
}
