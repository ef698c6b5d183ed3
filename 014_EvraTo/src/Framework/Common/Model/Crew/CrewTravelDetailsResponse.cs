/*
 * Returns one travel booking for a crew member within a lineup and service. Type, provider and
 * status each come as a nullable id plus display text, and status also carries a short code and a
 * background color code. Dates, cost and audit stamps are nullable, so an absent value stays null
 * rather than reading as zero or a default date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelDetailsResponse
    {
        public string TravelId { get; set; }
        public string CrewId { get; set; }
        public string LineupId { get; set; }
        public string CrewServiceId { get; set; }
        public int? TravelTypeId { get; set; }
        public string BookingRef { get; set; }
        public int? TravelProvider { get; set; }
        public int? TravelStatus { get; set; }
        public DateTime? DepartureDate { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public string TravelTypeDescription { get; set; }
        public string TravelProviderDescription { get; set; }
        public string TravelStatusDescription { get; set; }
        public string TravelStatusShortCode { get; set; }
        public string TravelStatusBgColorCode { get; set; }
        /// <summary>
        /// TravelCost is in the currency named by TravelCostCurrency, while TravelCostInUsd carries
        /// a separate amount in US dollars.
        /// </summary>
        public decimal? TravelCost { get; set; }
        public string TravelCostCurrency { get; set; }
        public DateTime? TravelUpdatedOn { get; set; }
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string TravelAcceptedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
        public string ResponsibleForTravel { get; set; }
        /// <summary>
        /// Nullable, so null stays apart from an explicit false.
        /// </summary>
        public Boolean? IsOkayToBoard { get; set; }
        public int? NumberOfFlights { get; set; }
        public string TravelFrom { get; set; }
        public string TravelTo { get; set; }
        /// <summary>
        /// Plain bool, so it reads false unless set.
        /// </summary>
        public bool IsOfficeVisit { get; set; }
        public string ApprovedBy { get; set; }
        public string TravelPIC { get; set; }
        public decimal? TravelCostInUsd { get; set; }
    }
}
