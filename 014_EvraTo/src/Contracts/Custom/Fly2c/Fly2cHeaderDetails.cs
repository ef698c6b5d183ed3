/*
 * Header for one crew change: vessel and lineup ids, and the vessel flag and port country in code,
 * ISO-2 and description form. It also holds arrival and departure dates, airport fields, an
 * ErrorMessage, and OnSigners and OffSigners lists of Fly2cCrewDetails.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Fly2c
{
    public class Fly2cHeaderDetails
    {
        public string VesselId { get; set; }
        public string LineupId { get; set; }
        public string Fly2cVesselName { get; set; }
        public string VesselFlag { get; set; }
        public string VesselFlagIso2 { get; set; }
        public string VesselFlagDesc { get; set; }
        public string ChangeAirport { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public string PortId { get; set; }
        public string PortDesc { get; set; }
        public string PortCountryId { get; set; }
        public string PortCountryIso2 { get; set; }
        public string PortCountryDesc { get; set; }
        /// <summary>
        /// Both lists start null and are not filled here.
        /// </summary>
        public List<Fly2cCrewDetails> OnSigners { get; set; }
        public List<Fly2cCrewDetails> OffSigners { get; set; }
        public string ErrorMessage { get; set; }
        public string AirportId { get; set; }
        public string AirportName { get; set; }
    }
}
