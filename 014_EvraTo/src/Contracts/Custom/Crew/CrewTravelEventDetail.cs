/*
 * Carries one travel event for a crew service, with cost and locator codes, a date range, flight
 * type and notes. It also holds links to a vessel, a client and a pay id, plus a header flag.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTravelEventDetail
    {
        public string TravelEventId { get; set; }
        public string CrewId { get; set; }
        public string ServiceId { get; set; }
        public string CostCode { get; set; }
        public string LocatorCode { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// StringEnumConverter serialises FlightType by member name rather than by number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewZENNOZAFlightType FlightType { get; set; }
        public string Notes { get; set; }
        public bool IsActive { get; set; }
        public string LinkToVesselId { get; set; }
        public string LinkToClientId { get; set; }
        public string PayId { get; set; }

        public bool IncludeInHeader { get; set; }
    }
    
}
