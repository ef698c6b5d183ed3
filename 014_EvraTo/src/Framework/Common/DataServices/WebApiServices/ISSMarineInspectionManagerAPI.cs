/*
 * Declares the asynchronous contract for the inspection manager web API. It covers finding
 * details, search, audit logs, detentions, outstanding findings, linked orders and findings, and
 * the clear, close, delete and reopen steps for findings. Writes return UpdateResponse wrappers,
 * mostly around a bool. The detail calls that go with the close and reopen writes have their own
 * request and response types.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.InspectionManager;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineInspectionManagerAPI
    {
        /// <summary>
        /// Returns plain strings keyed by an inspection type id, with no model type.
        /// </summary>
        Task<List<string>> GetMappedRolesAndRanksByInspectionTypeId(string inspectionTypeId, CancellationToken token);

        Task<List<LinkedOrderRequisitionDetail>> GetLinkedOrders(LinkedModuleDetailRequest request, CancellationToken token);

        Task<List<LinkedInspectionFindingsResponse>> GetLinkedInspectionFindingDetails(LinkedInspectionFindingsRequest request, CancellationToken token);

        Task<List<InspOutstandingFindingDetailResponse>> GetOutstandingFindingByVesselId(string vesselId, CancellationToken token);

        Task<List<InspectionOverviewCocResponse>> GetInspectionOverviewCocDetail(InspectionOverviewCocRequest request, CancellationToken token);

        /// <summary>
        /// Sends the same InspectionFindingDetail type that GetInspectionFindingDetail returns and
        /// gets it back inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<InspectionFindingDetail>> SaveInspectionFindingDetail(InspectionFindingDetail request, CancellationToken token);

        Task<InspectionFindingDetail> GetInspectionFindingDetail(InspectionFindingDetailRequest request, CancellationToken token);

        Task<List<FindingListForInspectionResponse>> GetFindingListForInspection(FindingListForInspectionRequest request, CancellationToken token);

        /// <summary>
        /// Clearing and deleting a finding each report only a bool outcome inside UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> ClearInspectionFinding(ClearInspectionFindingRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> DeleteInspectionFindingDetail(DeleteInspectionFindingRequest request, CancellationToken token);

        Task<UpdateResponse<bool>> SaveInspectionDetentionDetail(InspectionDetentionDetail request, CancellationToken token);

        Task<List<InspectionAuditLogResponse>> GetInspectionAuditLogs(InspectionAuditLogRequest request, CancellationToken token);

        Task<List<InspectionFindingSearchResponse>> SearchInspectionFindings(InspectionFindingSearchRequest request, CancellationToken token);

        /// <summary>
        /// Pairs with GetFindingClosureDetail, which reads closure data through its own request
        /// type.
        /// </summary>
        Task<UpdateResponse<bool>> SaveInspectionCloseFinding(SaveInspectionCloseFindingRequest request, CancellationToken token);

        Task<FindingActionReopenDetailResponse> GetFindingActionReopenDetail(FindingActionReopenDetailRequest request, CancellationToken token);

        Task<FindingClosureDetailResponse> GetFindingClosureDetail(FindingClosureDetailRequest request, CancellationToken token);

        /// <summary>
        /// Pairs with GetFindingReopenDetail and with GetFindingActionReopenDetail, which read
        /// reopen data for a finding and for an action.
        /// </summary>
        Task<UpdateResponse<bool>> ReopenInspectionFinding(ReopenInspectionFindingRequest request, CancellationToken token);

        Task<FindingReopenDetailResponse> GetFindingReopenDetail(FindingReopenDetailRequest request, CancellationToken token);
    }
}
