/*
 * Holds a flat record of one vessel's voyage, nullable wherever a figure may be absent. Only
 * IsNextPositionAvailable, IsDelay and IsPortBadWeather are plain bools, so they read false when
 * not set. The contracts using is needed for the element type of WeatherDetail.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.VoyageReporting;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// A vessel's current voyage as the voyage landing page lists it: the position (sea passage
    /// or port), the charter, the ports, distances and counts, and the fresh-water and sludge figures.
    /// </summary>
    public class VoyageLandingPageDetails
    {
        public string PLA_ID { get; set; }
        public string POS_ID { get; set; }
        public string VES_ID { get; set; }
        public DateTime? LastestEventDate { get; set; }
        public string VesselName { get; set; }
        public string VesselDescription { get; set; }
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }
        public string CharterCompany { get; set; }
        public string CharterVesselCode { get; set; }
        public string CharterType { get; set; }
        public string CharterNumber { get; set; }
        public int? CharterVoyage { get; set; }
        public decimal? TotalDistance { get; set; }
        public decimal? DistanceTravelled { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string FromCntCode { get; set; }
        public string FromPortName { get; set; }
        public string ToCntCode { get; set; }
        public string ToPortName { get; set; }
        public string NextCntCode { get; set; }
        public string NextPortName { get; set; }
        public string ActivityName { get; set; }
        public int? MECount { get; set; }
        public int? DGCount { get; set; }
        public int? FWGCount { get; set; }
        public decimal? AvgSpeed { get; set; }
        public decimal? CharterSpeed { get; set; }
        /// <summary>
        /// No default list is set here, unlike the lists in Message, so WeatherDetail is null until
        /// it is assigned.
        /// </summary>
        public List<VoyageActivityBadWeatherDetail> WeatherDetail { get; set; }
        /// <summary>
        /// Each capacity pairs with the ROB below it: domestic fresh water, technical fresh water
        /// and sludge. A ratio taken from a pair must guard against either value being null and
        /// against a zero capacity.
        /// </summary>
        public decimal? FWDomesticCapacity { get; set; }
        public decimal? DomesticFWRob { get; set; }
        public decimal? FWTechnicalCapacity { get; set; }
        public decimal? TechnicalFWRob { get; set; }
        public decimal? SludgeCapacity { get; set; }
        public decimal? SludgeRob { get; set; }
        public bool IsDelay { get; set; }
        public DateTime? FaopDate { get; set; }
        public DateTime? BerthDate { get; set; }
        public DateTime? UnBerthDate { get; set; }
        public DateTime? EospDate { get; set; }
        public bool IsPortBadWeather { get; set; }
        public string FromPortId { get; set; }
        public string ToPortId { get; set; }
        public string NextPortId { get; set; }
        public DateTime? NextPortDate { get; set; }
    }
}
