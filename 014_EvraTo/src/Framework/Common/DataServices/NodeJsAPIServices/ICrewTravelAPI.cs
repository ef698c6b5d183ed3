using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// Contract for crew travel: travel and segment reads, the country pairs used for travel costs,
    /// saving cost headers and travel forms, and cost estimates. The source countries are read
    /// first. The destination list is then asked for with a chosen source country id, so the two
    /// lookups depend on each other in that order. SaveTravelCostDetails takes the same
    /// TravelCostHeaderResponse type that GetHeaderDetailsForTravelCost returns, so edited headers
    /// can be posted back as they are. GetTravelCostEstimates takes a list of requests, so several
    /// estimates can be fetched in one round trip.
    /// </summary>
    public interface ICrewTravelAPI
    {

        /// <summary>
        /// Get Crew Travel Details
        /// </summary>
        /// <param name="request">The Crew travel details request.</param>
        /// <returns> List of Crew Travel details</returns>
        Task<List<CrewTravelDetailsResponse>> GetCrewTravelDetails(CrewTravelRequest request, CancellationToken token);

        /// <summary>
        /// Get Crew Travel Segment Details
        /// </summary>
        /// <param name="request">The Crew travel Segment details request.</param>
        /// <returns> List of Crew Travel Segment details</returns>
        Task<List<CrewTravelSegmentDetailsResponse>> GetCrewTravelSegmentDetails(CrewTravelSegmentRequest request, CancellationToken token);

        /// <summary>
        /// Get Source Countries For Travel Cost
        /// </summary>
        /// <returns> List of Countries For Travel Cost</returns>
        Task<List<TravelCostsCountriesResponse>> GetSourceCountriesForTravelCost(CancellationToken token);

        /// <summary>
        /// Get Destination Countries For Travel Cost
        /// </summary>
        /// <returns> List of Countries For Travel Cost</returns>
        Task<List<TravelCostsCountriesResponse>> GetDestinationCountriesForTravelCost(string sourceCountryId, CancellationToken token);

        /// <summary>
        /// Get Header Details For Travel Cost
        /// </summary>
        Task<List<TravelCostHeaderResponse>> GetHeaderDetailsForTravelCost(TravelCostHeaderRequest request, CancellationToken token);

        /// <summary>
        /// Save Travel Cost Details
        /// </summary>
        Task<bool> SaveTravelCostDetails(List<TravelCostHeaderResponse> requests, CancellationToken token);

        /// <summary>
        /// Save Crew Travel Form
        /// </summary>
        Task<bool> SaveCrewTravelForm(TravelFormRequest request, CancellationToken token);

        /// <summary>
        /// Get Travel Cost Estimates
        /// </summary>
        /// <param name="request">The Travel Cost request.</param>
        /// <returns> List of Travel Cost</returns>
        Task<List<TravelCostEstimateResponse>> GetTravelCostEstimates(List<TravelCostEstimateRequest> request, CancellationToken token);
    }
}
