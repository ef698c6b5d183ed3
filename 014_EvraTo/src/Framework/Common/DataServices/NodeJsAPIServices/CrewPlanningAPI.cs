/*
 * Wraps the crew-planning HTTP service as typed async calls. Each method fixes a versioned
 * relative route, hands the request object and cancellation token to the inherited PostAsJSon or
 * Get helper, and returns whatever that helper yields. Routes resolve against the address read
 * from the CrewPlanningAPI app setting when the two-argument constructor runs. The methods keep no
 * state of their own and can be called in any order. Nothing is caught here, so any exception from
 * the helpers reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewPlanningAPI : WebApiService , ICrewPlanningAPI
    {
        /// <summary>
        /// ConfigurationManager.AppSettings returns null when the CrewPlanningAPI key is absent,
        /// and that null goes straight to the base constructor. The trailing true is a flag whose
        /// meaning is defined in WebApiService.
        /// </summary>
        public CrewPlanningAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewPlanningAPI"], true)
        { }
        /// <summary>
        /// Only the base parameterless constructor runs here and no setting is read, so an instance
        /// built this way gets no configured address through this class.
        /// </summary>
        public CrewPlanningAPI() { }
        public async Task<List<CrewLineupDetailsResponse>> GetCrewLineup(CrewLineupRequest request, CancellationToken token)
        {
            var uri = "v3/getCrewLineup";
            // This is the only call in the class that passes false as a fourth PostAsJSon
            // argument; the other calls leave it out and take the helper's default.
            return await PostAsJSon<List<CrewLineupDetailsResponse>, CrewLineupRequest>(uri, request, token, false);
        }

        /// <summary>
        /// The update posts one request and returns a single CrewLineupUpdateResponse rather than a
        /// list, unlike the read calls around it.
        /// </summary>
        public async Task<CrewLineupUpdateResponse> UpdateCrewLineUpDetails(CrewLineupUpdateRequest request, CancellationToken token)
        {
            var uri = "v1/updateCrewLineUpDetails";
            return await PostAsJSon<CrewLineupUpdateResponse, CrewLineupUpdateRequest>(uri, request, token);
        }
        public async Task<List<CrewServiceDetailResponse>> GetCrewServiceDetails(CrewServiceDetailRequest request, CancellationToken token)
        {
            // Each endpoint sets its own version segment (v4 here, v3 for lineups), so changing
            // one route's version leaves the others untouched.
            var uri = "v4/getCrewServiceDetails";
            return await PostAsJSon<List<CrewServiceDetailResponse>, CrewServiceDetailRequest>(uri, request, token);
        }
        public async Task<List<CrewServiceAdditionalDetailsResponse>> GetAdditionalServiceDetails(CrewServiceAdditionalDetailsRequest request, CancellationToken token)
        {
            var uri = "v3/getAdditionalServiceDetails";
            return await PostAsJSon<List<CrewServiceAdditionalDetailsResponse>, CrewServiceAdditionalDetailsRequest>(uri, request, token);
        }

        public async Task<List<CrewMobilisationHeaderDetailsResponse>> GetCrewMobilisationChecklistHeaderDetails(CrewMobilisationChecklistHeaderRequest request, CancellationToken token)
        {
            var uri = "v2/getCrewMobilisationChecklistHeaderDetails";
            return await PostAsJSon<List<CrewMobilisationHeaderDetailsResponse>, CrewMobilisationChecklistHeaderRequest>(uri, request, token);
        }

        public async Task<List<CrewMovementTypesResponse>> GetCrewMovementTypesDetails(CrewMovementTypesRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewMovementTypesDetails";
            return await PostAsJSon<List<CrewMovementTypesResponse>, CrewMovementTypesRequest>(uri, request, token);
        }
        public async Task<List<CrewExperienceResponse>> GetCrewProcessedExperienceDetails(CrewExperienceRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewProcessedExperienceDetails";
            return await PostAsJSon<List<CrewExperienceResponse>, CrewExperienceRequest>(uri, request, token);
        }
        public async Task<List<CrewServiceExperienceResponse>> GetCrewServiceExperience(CrewServiceExperienceRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewServiceExperience";
            return await PostAsJSon<List<CrewServiceExperienceResponse>, CrewServiceExperienceRequest>(uri, request, token);
        }

        public async Task<List<CrewContractResponse>> GetCrewContractDetails(CrewContractDetailsRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewContractDetails";
            return await PostAsJSon<List<CrewContractResponse>, CrewContractDetailsRequest>(uri, request, token);
        }

        public async Task<List<CrewTravelSummaryResponse>> GetTravelSummaryByLineups(CrewTravelSummaryRequest request, CancellationToken token)
        {
            var uri = "v1/getTravelSummaryByLineups";
            return await PostAsJSon<List<CrewTravelSummaryResponse>, CrewTravelSummaryRequest>(uri, request, token);
        }

        /// <summary>
        /// This is the only call here without a request body. It issues a GET and passes the token
        /// first and the route second, the reverse of PostAsJSon's argument order.
        /// </summary>
        public async Task<List<PortDetailsForActiveHistoricalLineupResponse>> GetPortDetailsForActiveAndHistoricalLineups(CancellationToken token)
        {
            var uri = "v1/getPortDetailsForActiveAndHistoricalLineups";
            return await Get<List<PortDetailsForActiveHistoricalLineupResponse>>(token, uri);
        }

        public async Task<List<TravelDeskLineupSummaryResponse>> GetTravelDeskLineupSummary(TravelDeskLineupSummaryRequestV2 request, CancellationToken token)
        {
            // The V2 request class is what gets serialised as the body for this v2 route, so the
            // properties it carries decide what the service receives.
            var uri = "v2/getTravelDeskLineupSummary";
            return await PostAsJSon<List<TravelDeskLineupSummaryResponse>, TravelDeskLineupSummaryRequestV2>(uri, request, token);
        }

    }
}
