/*
 * Holds one vessel position entry for lineup planning: the port it comes from with country name
 * and code, arrival and departure dates, activity, berth location, position id and voyage number.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLineupVesselPosition
    {
        public string VesId { get; set; }
        public string CountryName { get; set; }
        public string CountryCode { get; set; }
        public string FromPortId { get; set; }
        public string FromPort { get; set; }
        /// <summary>
        /// Both dates are nullable, so an entry may lack either end.
        /// </summary>
        public DateTime? DateOfArrival { get; set; }
        public DateTime? DateOfDeparture { get; set; }
        public string Activity { get; set; }
        public string LocationBerth { get; set; }
        public string PosId { get; set; }
        public string VoyageNumber { get; set; }
    }
}
