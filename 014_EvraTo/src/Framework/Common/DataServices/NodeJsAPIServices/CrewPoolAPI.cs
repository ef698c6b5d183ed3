/*
 * Exposes the crew-pool service through two typed async POST calls, both resolved against the
 * address read from the CrewPoolAPI app setting. Both calls pass false as the extra PostAsJSon
 * argument and catch nothing, so helper exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.NodeJsAPIServices;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewPoolAPI : WebApiService, ICrewPoolAPI
    {
        public CrewPoolAPI(ILoggerService loggerService, ISecurityService securityService) : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewPoolAPI"], true)
        { }
        /// <summary>
        /// Only the base parameterless constructor runs; the CrewPoolAPI setting is not read.
        /// </summary>
        public CrewPoolAPI() { }

        public async Task<List<CrewPoolDetailsResponse>> GetCrewPoolDetails(CrewPoolDetailsRequest request, CancellationToken token)
        {
            var uri = "v1/getCrewPoolDetails";
            return await PostAsJSon<List<CrewPoolDetailsResponse>, CrewPoolDetailsRequest>(uri, request, token, false);
        }

        public async Task<List<CrewPoolVesselBerthUserAssignmentDetailsResponse>> GetCrewPoolVesBerthUserAssignment(CrewPoolVesselBerthUserAssignmentDetailsRequest request, CancellationToken token)
        {
            // This call has the same shape as GetCrewPoolDetails and differs only in route and in
            // request and response types.
            var uri = "v1/getCrewPoolVesBerthUserAssignment";
            return await PostAsJSon<List<CrewPoolVesselBerthUserAssignmentDetailsResponse>, CrewPoolVesselBerthUserAssignmentDetailsRequest>(uri, request, token, false);
        }
    }
}
