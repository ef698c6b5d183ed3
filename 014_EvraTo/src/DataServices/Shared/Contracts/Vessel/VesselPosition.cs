/*
 * Describes a vessel's position between ports: dates, from and to ports, status, agent count and
 * the from-port coordinates.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselPosition
    {
        public DateTime? DateOfArrival { get; set; }
        public DateTime? DateOfDeparture { get; set; }
        public string FromPort { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// Stored apart from DateOfArrival and non-nullable, so it reads 0 when unset; nothing here
        /// derives it from the dates.
        /// </summary>
        public int RemainingDaysforArrival { get; set; }
        public string Status { get; set; }
        public string PriorityId { get; set; }
        public string FromPortId { get; set; }
        public string PosId { get; set; }
        public string ToPortId { get; set; }
        public int NumberOfAgents { get; set; }
        public string PortCode { get; set; }
        /// <summary>
        /// Non-nullable doubles, so an unset position reads as 0, 0.
        /// </summary>
        public double FromLatitudeCoordinate { get; set; }
        public double FromLongitudeCoordinate { get; set; }
    }
}
