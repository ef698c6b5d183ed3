using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewFly2c
{
    public class CrewFlightBookingDetails
    {
        public string ServiceId { get; set; }
        public string From { get; set; }
        public string FromDesc { get; set; }
        public string To { get; set; }
        public string ToDesc { get; set; }
        public DateTime? ArrivalDateTime { get; set; }
        public DateTime? DepartureDateTime { get; set; }
        public string FlightDetails { get; set; }
        /// <summary>
        /// The travel the booking belongs to (a crew member's joining or relieving travel id).
        /// </summary>
        public string TriId { get; set; }
        /// <summary>
        /// The travel time of the booked flights, as the crew list's travel details take it.
        /// </summary>
        public int? FlightDuration { get; set; }
    }
}
