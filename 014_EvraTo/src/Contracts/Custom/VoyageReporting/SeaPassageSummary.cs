/*
 * Carries a sea passage summary: start and end ports with countries and dates, total distance, the
 * vessel profile type and bad weather details.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage summary returned by GetSeaPassageSummary.
    /// </summary>
    public class SeaPassageSummary
    {
        public string FromCountryCode { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable and set independently.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public string FromPortName { get; set; }
        public string ToCountryCode { get; set; }
        public DateTime? ToDate { get; set; }
        public string ToPortName { get; set; }
        public decimal? TotalDistance { get; set; }
        public string VesselProfileType { get; set; }
        /// <summary>
        /// WeatherDetail stays null until assigned.
        /// </summary>
        public List<EvraTo.Contracts.Custom.VoyageReporting.VoyageActivityBadWeatherDetail> WeatherDetail { get; set; }
    }
}
