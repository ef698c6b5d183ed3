using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// ICrewPlanningAPI
    /// </summary>
    public interface ICrewPlanningAPI
    {
        /// <summary>
        /// Get Crew Lineup Details
        /// </summary>
        /// <param name="request">The Crew lineup request.</param>
        /// <returns> List of Crew Lineup</returns>
        Task<List<CrewLineupDetailsResponse>> GetCrewLineup(CrewLineupRequest request, CancellationToken token);

        /// <summary>
        /// Update Crew LineUp Details
        /// </summary>
        /// <param name="request">The Crew lineup Update request.</param>
        /// <returns> List of Crew Lineup</returns>
        Task<CrewLineupUpdateResponse> UpdateCrewLineUpDetails(CrewLineupUpdateRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Service Details
        /// </summary>
        /// <param name="request">The Crew Service request.</param>
        /// <returns> List of Crew Service</returns>
        Task<List<CrewServiceDetailResponse>> GetCrewServiceDetails(CrewServiceDetailRequest request, CancellationToken token);

        /// <summary>
        /// Get Additional Crew Service Details
        /// </summary>
        Task<List<CrewServiceAdditionalDetailsResponse>> GetAdditionalServiceDetails(CrewServiceAdditionalDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Mobilisation Checklist Header Details
        /// </summary>
        /// <param name="request">The Crew mobilisation checklist header request.</param>
        /// <returns> List of Crew Mobilisation Checklist Header Details</returns>
        Task<List<CrewMobilisationHeaderDetailsResponse>> GetCrewMobilisationChecklistHeaderDetails(CrewMobilisationChecklistHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Movement Types Details
        /// </summary>
        /// <param name="request">The Crew Movement Types Details request.</param>
        /// <returns> List of Crew Movement Types Details</returns>
        Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetails(CrewMovementTypesRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Experience Details
        /// </summary>
        /// <param name="request">The Crew Experience Details request.</param>
        /// <returns> List of Crew Experience Details</returns>
        Task<List<CrewExperienceResponse>> GetCrewProcessedExperienceDetails(CrewExperienceRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Service Experience
        /// </summary>
        /// <param name="request">The Crew Service Experience request.</param>
        /// <returns> List of Crew Service Experience</returns>
        Task<List<CrewServiceExperienceResponse>> GetCrewServiceExperience(CrewServiceExperienceRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Service Contract Details
        /// </summary>
        /// <param name="request">The Crew Service Contract Details request.</param>
        /// <returns> List of Crew Service Contract Details</returns>
        Task<List<CrewContractResponse>> GetCrewContractDetails(CrewContractDetailsRequest request, CancellationToken token);

        /// <summary>
        /// Get TravelSummay by Lineups
        /// </summary>
        Task<List<CrewTravelSummaryResponse>> GetTravelSummaryByLineups(CrewTravelSummaryRequest request, CancellationToken token);

        /// <summary>
        /// Get Port Details for Active and Historical lineup
        /// </summary>
        Task<List<PortDetailsForActiveHistoricalLineupResponse>> GetPortDetailsForActiveAndHistoricalLineups(CancellationToken token);

        /// <summary>
        /// Get Travel Desk Lineup Summary V2
        /// </summary>
        /// <param name="request">The request to get TravelDesk LineupSummary</param>
        /// <returns> List of TravelDeskLineupSummaryResponse </returns>
        Task<List<TravelDeskLineupSummaryResponse>> GetTravelDeskLineupSummary(TravelDeskLineupSummaryRequestV2 request, CancellationToken token);
    }
}
