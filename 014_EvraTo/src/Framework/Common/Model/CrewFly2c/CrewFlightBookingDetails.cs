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
    }
}
