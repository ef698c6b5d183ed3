/*
 * Sends flight booking and crew ticket lookup requests to a remote API as JSON POST calls through
 * the helpers inherited from WebApiService. Each method hands back the deserialized response task
 * unchanged, without awaiting it.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.CrewFly2c;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public class CrewFly2cService : WebApiService, ICrewFly2cService
    {
        /// <summary>
        /// The API base URL comes from the caller and is passed, with the logger and security
        /// services, to the WebApiService constructor.
        /// </summary>
        public CrewFly2cService(ILoggerService loggerService, ISecurityService securityService, string crewFly2cApiUrl) : base(loggerService, securityService, crewFly2cApiUrl, true)
        {

        }

        public CrewFly2cService()
        {
        }

        public Task<FlightBookingResponse> BookTicketsAsync(FlightBookingRequest bookingRequest, CancellationToken token)
        {
            return PostAsJSon<FlightBookingResponse, FlightBookingRequest>("api/F2cIntegration/fnFly2CIntegration/", bookingRequest, token, false);
        }

        public Task<List<CrewFlightBookingDetails>> GetCrewFlightBookingDetailsAsync(CrewFlightBookingRequest bookingRequest, CancellationToken token)
        {
            // Only the TriIds list is serialized as the body; no other field of the request object
            // reaches the API.
            return PostAsJSon<List<CrewFlightBookingDetails>, List<string>>("api/F2cIntegration/GetTicketDetailForPassenger/", bookingRequest.TriIds, token, false);
        }
    }
}
