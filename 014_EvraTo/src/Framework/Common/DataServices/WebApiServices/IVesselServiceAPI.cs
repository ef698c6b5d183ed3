/*
 * Declares cancellable vessel and purchasing lookups for requisitions. They cover procurement
 * setup by company and vessel, vessel positions against an expected delivery date, paged port and
 * insurance claim searches, catalogues by vessel and purchase order type, and applicable
 * auxiliaries for an account code and company.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Catalogue;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IVesselServiceAPI
    {
        Task<VesProcurementSetupForRequisitionResponse> GetVesProcurementSetupForRequisition(string coyId, string vesId, System.Threading.CancellationToken token);
        Task<List<VesselPositionLookup>> GetVesPositionForRequisition(string vesId, System.DateTime expectedDeliveryDate, System.Threading.CancellationToken token);
        /// <summary>
        /// Both paged searches take a PagedRequest and return a PagedResponse. The insurance claim
        /// search puts the PagedRequest first and coyId second, while the port search leads with
        /// searchText.
        /// </summary>
        Task<PagedResponse<List<PortDetail>>> SearchPortsPaged(string searchText, PagedRequest pagedRequest, System.Threading.CancellationToken token);
        Task<PagedResponse<List<AuxiliaryResponse>>> GetInsuranceClaimsByCoyIdPaged(PagedRequest pagedRequest, string coyId, string searchText, System.Threading.CancellationToken token);
        /// <summary>
        /// The PurchaseOrderType narrows the catalogues returned for the one vessel.
        /// </summary>
        Task<List<AvailableCatalogResponse>> GetVesselCatalogsByVesIdAndType(string vesselId, PurchaseOrderType type, System.Threading.CancellationToken token);
        Task<ApplicableAccountAuxiliaries> GetAuxByAccCodeAndCoyId(string accountingId, string coyId, System.Threading.CancellationToken token);
    }
}
