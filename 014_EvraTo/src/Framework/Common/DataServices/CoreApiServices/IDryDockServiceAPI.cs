/*
 * Declares the asynchronous drydock operations: lookups of drydock details, attributes, overview
 * pages, variances, linked defects, expected deliveries and linked drydocks, plus one save of a
 * variance detail. Reads return lists, single objects or a PagedResponse, while the save returns
 * an UpdateResponse wrapping DrydockVarianceDetail.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    public interface IDryDockServiceAPI
    {
        Task<List<DefectWorkOrderDetailResponse>> GetDefectDetailsForDrydock(DefectWorkOrderDetailRequest request, CancellationToken token);
        Task<List<DrydockAttributeLookup>> GetDrydockAttributes(List<DrydockAttributeLookupCode> lookupCodes, CancellationToken token);
        Task<DrydockDetailResponse> GetDrydockDetailById(DrydockDetailRequest request, CancellationToken token);
        /// <summary>
        /// CorePagedRequest wraps the DrydockSearchRequest, and the results come back as a
        /// PagedResponse.
        /// </summary>
        Task<PagedResponse<List<DrydockSearchResponse>>> GetDrydockOverviewPaged(CorePagedRequest<DrydockSearchRequest> request, CancellationToken token);
        Task<DrydockVarianceDetail> GetDrydockVarianceDetailById(string dryDockVarianceId, CancellationToken cancelToken);
        /// <summary>
        /// Looks up by drydock id and returns a list, where GetDrydockVarianceDetailById returns
        /// one variance.
        /// </summary>
        Task<List<DrydockVarianceDetail>> GetDrydockVarianceDetails(string dryDockId, CancellationToken token);
        Task<List<OrderDeliveryDetailResponse>> GetExpectedOrderDeliveriesForDrydock(OrderDeliveryDetailRequest request, CancellationToken token);
        Task<DrydockDetailResponse> GetLatestDrydockOnVessel(DrydockDetailRequest request, CancellationToken token);
        Task<UpdateResponse<DrydockVarianceDetail>> SaveDrydockVarianceDetail(DrydockVarianceDetail entity, CancellationToken token);
        Task<List<LinkedDryDockReponse>> GetLinkedDryDockDetails(LinkedModuleDetailRequest request, CancellationToken token);
    }
}
