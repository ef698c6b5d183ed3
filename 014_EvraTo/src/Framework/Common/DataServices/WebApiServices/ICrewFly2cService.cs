/*
 * Declares asynchronous, cancellable crew flight operations: booking tickets from a request, and
 * reading the flight booking details of crew.
 */
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.CrewFly2c;

namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ICrewFly2cService
    {
        public Task<FlightBookingResponse> BookTicketsAsync(FlightBookingRequest bookingRequest, CancellationToken token);
        public Task<List<CrewFlightBookingDetails>> GetCrewFlightBookingDetailsAsync(CrewFlightBookingRequest bookingRequest, CancellationToken token);

    }
}
