/*
 * Declares the asynchronous contract for the daughter craft web API: unassigned vessels and their
 * mapping, craft details and movements, vessel lookups, and dashboard data for certificates,
 * defects, work baskets, inspection findings and HazOcc reports and actions. Members return Tasks
 * of model objects, lists, PagedResponse wrappers for the paged queries, or UpdateResponse
 * wrappers for writes. Every member except IsAPIRunning takes a CancellationToken.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Model.Marine.HazOcc;


namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSMarineDaughterCraftAPI
    {
        /// <summary>
        /// This is the only member with no parameters at all, so its call cannot be cancelled
        /// through a token.
        /// </summary>
        Task<string> IsAPIRunning();
        Task<List<UnassignedVesselsResponse>> GetUnassignedVesselsList(CancellationToken token);

        /// <summary>
        /// Maps a batch of unassigned craft in one call and reports the outcome as a bool inside
        /// UpdateResponse.
        /// </summary>
        Task<UpdateResponse<bool>> MapUnassignedCraft(List<MapUnassignedCraftRequest> request, CancellationToken token);

        /// <summary>
        /// Returns the same response type that GetAllDaughterCraftList returns as a list, so single
        /// and full reads can share handling code.
        /// </summary>
        Task<DaughterCraftDetailsResponse> GetDaughterCraftDetails(string craftId, CancellationToken token);

        Task<List<DaughterCraftDetailsResponse>> GetAllDaughterCraftList(CancellationToken token);

        /// <summary>
        /// Movement details and the vessel lookup are the only paged queries here, so both results
        /// come wrapped in PagedResponse.
        /// </summary>
        Task<PagedResponse<List<DaughterCraftMovementDetailsResponse>>> GetDaughterCraftMovementDetails(DaughterCraftMovementRequest request, CancellationToken token);

        Task<UpdateResponse<string>> UpdateMovementDetails(MovementDetailsRequest request, CancellationToken token);

        Task<PagedResponse<List<VesselLookupForCraftResponse>>> GetVesselLookupForCraft(VesselLookupForCraftRequest request, CancellationToken token);

        /// <summary>
        /// Takes only the token, so the vessel the tree belongs to is not named in this signature.
        /// </summary>
        Task<DaughterCraftTreeResponse> GetDaughterCraftTreeForVessel(CancellationToken token);

        Task<VesselHeaderCraftDetailsResponse> GetVesselHeaderCraftDetails(string vesselId, CancellationToken token);

        Task<List<DaughterCraftSummaryResponse>> GetDaughterCraftSummaryDetails(CancellationToken token);

        Task<List<DaughterCraftWorkBasketDetailsResponse>> GetDaughterCraftWorkBasketDetails(DaughterCraftWorkBasketDetailsRequest request, CancellationToken token);

        Task<List<DaughterCraftInspectionFindingDetailsResponse>> GetDaughterCraftInspectionFindingDetails(DaughterCraftInspectionFindingDetailsRequest request, CancellationToken token);

        Task<List<VesselDashboardDaughterCraftDetailsResponse>> GetVesselDashboardDaughterCraftDetails(string vesselId, CancellationToken token);

        Task<List<VesselOverviewCraftResponse>> GetVesselOverviewCraftList(string vesselId, CancellationToken token);

        Task<List<CraftHeaderDetailsResponse>> GetDaughterVesselsByMotherId(string vesselId, CancellationToken token);

        Task<List<DaughterCraftCertificatesDashboardDetailsResponse>> GetDaughterCraftCertificatesDashboardDetails(DaughterCraftCertificatesDashboardDetailsRequest request, CancellationToken token);

        Task<List<DaughterCraftDefectDashboardDetailsResponse>> GetDaughterCraftDefectDashboardDetails(DaughterCraftDefectDashboardDetailsRequest request, CancellationToken token);
        /// <summary>
        /// The two HazOcc queries use model types imported from the HazOcc namespace.
        /// </summary>
        Task<List<DaughterCraftHazoccReportDetailsResponse>> GetDaughterCraftHazoccOverviewReportsDetails(DaughterCraftHazoccReportDetailsRequest request, CancellationToken token);

        Task<List<DaughterCraftHazoccActionsDetailsResponse>> GetDaughterCraftHazoccOverviewActionDetails(DaughterCraftHazoccActionsDetailsRequest request, CancellationToken token);
    }
}
