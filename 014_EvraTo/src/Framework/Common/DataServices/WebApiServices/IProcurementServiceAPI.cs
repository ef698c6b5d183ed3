/*
 * Declares the asynchronous procurement contract for vessel, project, department, auxiliary, spare
 * part, attribute, account, component and part lookups, and for raising a requisition. The lookups
 * supply the data a caller gathers before the one write, CreateRequisition, which returns an
 * OrderPreview. The interface holds no state and fixes no call order. Every member except
 * IsAPIRunning accepts a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.Purchasing;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface IProcurementServiceAPI
    {
        /// <summary>
        /// The service's reply comes back as a plain string rather than as a typed contract.
        /// </summary>
        Task<string> IsAPIRunning();

        Task<List<ManagementVesselDetail>> GetManagementVesselLookup(ManagementVesselFilter filter, CancellationToken token);

        Task<List<ProjectLookupSearchResponse>> GetProjectLookupSearch(ProjectLookupSearchRequest filter, CancellationToken token);

        Task<List<Lookup>> GetDepartmentList(DepartmentFilter filter, CancellationToken token);

        /// <summary>
        /// Paging is described by PagedRequest, and the free-text filter is passed separately as
        /// searchText. The page of AuxiliaryResponse items comes back wrapped in PagedResponse.
        /// </summary>
        Task<PagedResponse<List<AuxiliaryResponse>>> GetVesselAuxListPaged(PagedRequest pagedRequest, string searchText, CancellationToken token);

        /// <summary>
        /// This returns an EntityCollection of data-layer entities rather than a shared contract
        /// type, so callers depend on the DAL entity classes here.
        /// </summary>
        Task<EntityCollection<SparePartTypeEntity>> GetSparePartTypeByOrdTypes(List<string> types, CancellationToken token);

        Task<List<PurchasingAttributeLookupCodeDetail>> GetPurchAttributeByLookupCode(List<PurchAttributeLookupCode> codes, CancellationToken token);

        Task<List<MaintenanceAttributeLookup>> GetMaintenanceAttributes(List<MaintenanceAttributeLookupCode> codes, CancellationToken token);

        Task<AccountCompanyInfo> GetVesselAccountCompanyInfo(string vesselId, CancellationToken token);

        /// <summary>
        /// Both component searches take a ComponentSearchRequest plus a PagedRequest. They differ
        /// in element type: ComponentSearchResponse here, and ComponentDetail in the lookup variant
        /// below.
        /// </summary>
        Task<PagedResponse<List<ComponentSearchResponse>>> GetComponentsForOrder(ComponentSearchRequest request, PagedRequest pagedRequest, CancellationToken token);

        Task<PagedResponse<List<ComponentDetail>>> GetComponentsForOrderLookup(ComponentSearchRequest request, PagedRequest pagedRequest, CancellationToken token);

        /// <summary>
        /// Unlike the component searches, this returns a plain list rather than a page.
        /// </summary>
        Task<List<PartSearchResponse>> GetPartsByVesselComponent(PartSearchRequest partrequest, CancellationToken token);

        /// <summary>
        /// This is the only member taking a create request. It returns an OrderPreview rather than
        /// an update wrapper.
        /// </summary>
        Task<OrderPreview> CreateRequisition(CreateRequisitionRequest request, CancellationToken token);
    }

}
