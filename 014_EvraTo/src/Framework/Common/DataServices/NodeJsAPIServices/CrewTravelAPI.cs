/*
 * Groups crew-travel reads and writes behind typed async calls that forward to the inherited
 * PostAsJSon and Get helpers, using the address from the CrewTravelAPI app setting. The country
 * lookups use GET, and one of them passes a query-string template and its value to the helper
 * separately; every other call posts a JSON body. The travel-cost methods fit together: the
 * destination lookup takes a source country id, and SaveTravelCostDetails accepts the same
 * TravelCostHeaderResponse list type that GetHeaderDetailsForTravelCost returns.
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
    public class CrewTravelAPI : WebApiService, ICrewTravelAPI
    {
        public CrewTravelAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewTravelAPI"], true)
        { }
        public CrewTravelAPI() { }

        public async Task<List<CrewTravelDetailsResponse>> GetCrewTravelDetails(CrewTravelRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewTravelDetails";
            return await PostAsJSon<List<CrewTravelDetailsResponse>, CrewTravelRequest>(uri, request, token);
        }

        public async Task<List<CrewTravelSegmentDetailsResponse>> GetCrewTravelSegmentDetails(CrewTravelSegmentRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewTravelSegmentDetails";
            return await PostAsJSon<List<CrewTravelSegmentDetailsResponse>, CrewTravelSegmentRequest>(uri, request, token);
        }

        public async Task<List<TravelCostsCountriesResponse>> GetSourceCountriesForTravelCost(CancellationToken token)
        {
            var uri = "v1/getSourceCountriesForTravelCost";
            return await Get<List<TravelCostsCountriesResponse>>(token, uri);
        }
        public async Task<List<TravelCostsCountriesResponse>> GetDestinationCountriesForTravelCost(string sourceCountryId, CancellationToken token)
        {
            // This method does no substitution itself; the route with its {0} placeholder and
            // sourceCountryId go to Get together.
            var uri = "v1/getDestinationCountriesForTravelCost?sourceCountryId={0}";
            return await Get<List<TravelCostsCountriesResponse>>(token, uri, sourceCountryId);
        }
        public async Task<List<TravelCostHeaderResponse>> GetHeaderDetailsForTravelCost(TravelCostHeaderRequest request, CancellationToken token)
        {
            var uri = "v2/GetHeaderDetailsForTravelCost";
            return await PostAsJSon<List<TravelCostHeaderResponse>, TravelCostHeaderRequest>(uri, request, token);
        }
        public async Task<bool> SaveTravelCostDetails(List<TravelCostHeaderResponse> requests, CancellationToken token)
        {
            var uri = "v2/SaveCrewTravelCost";
            // The list is posted with its body type declared as object, so the generic helper sees
            // object rather than the list type. The boolean reply is returned as is.
            return await PostAsJSon<bool, object>(uri, requests, token);
        }

        public async Task<bool> SaveCrewTravelForm(TravelFormRequest request, CancellationToken token)
        {
            var uri = "v1/saveCrewTravelForm";
            // A false reply is returned unchanged and is not turned into an exception here.
            return await PostAsJSon<bool, TravelFormRequest>(uri, request, token);
        }

        public async Task<List<TravelCostEstimateResponse>> GetTravelCostEstimates(List<TravelCostEstimateRequest> request, CancellationToken token)
        {
            var uri = "v1/getTravelCostEstimates";
            // The whole list of estimate requests goes out in one POST, and the reply is a list of
            // estimates.
            return await PostAsJSon<List<TravelCostEstimateResponse>, List<TravelCostEstimateRequest>>(uri, request, token);
        }
    }
}
