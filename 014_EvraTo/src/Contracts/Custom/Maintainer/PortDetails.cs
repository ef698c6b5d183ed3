/*
 * Describes one port: location, coordinates, status flags, nested lists of services, alerts and
 * companies, and counts of alerts and yards. The same type is the payload of
 * SavePortDetailRequest.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortDetails
    {
        public string PortIdentifier { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string UNLocode { get; set; }
        /// <summary>
        /// Latitude and longitude are each split into degrees, minutes and an indicator string,
        /// with the numeric parts nullable.
        /// </summary>
        public decimal? LatDegree { get; set; }
        public string LatIndicator { get; set; }
        public decimal? LatMin { get; set; }
        public decimal? LongDegree { get; set; }
        public string LongIndicator { get; set; }
        public decimal? LongMin { get; set; }
        public bool? Active { get; set; }
        public bool? IsKeyHubPort { get; set; }
        public List<PortAvailableService> MappedServices { get; set; }
        public List<PortAlertDetail> PortAlerts { get; set; }
        public List<PortCompanyDetail> CompanyDetails { get; set; }

        public bool? HasPortAlert { get; set; }
        public string PlaIdLocationType { get; set; }
        public string LocationType { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string ImoNumber { get; set; }

        /// <summary>
        /// The two counts and PatIsHighAlert are non-nullable, so an unfilled instance reports 0
        /// and false.
        /// </summary>
        public bool PatIsHighAlert { get; set; }
        public int PortAlertCount { get; set; }
        public int YardCount { get; set; }        
    }
}
