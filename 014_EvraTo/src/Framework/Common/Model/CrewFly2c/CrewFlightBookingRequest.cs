using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewFly2c
{
    public class CrewFlightBookingRequest
    {
        //This is list of Travel Request (TRI) Ids
        public List<string> TriIds { get; set; }
    }

    /// <summary>
    /// Carries the same TRI id list as CrewFlightBookingRequest, plus vessel and user ids.
    /// </summary>
    public class FlightBookingRequest
    {
        public string VesselId { get; set; }

        public string UserId { get; set; }

        //This is list of Travel Request (TRI) Ids
        public List<string> TriIds { get; set; }
    }
}
