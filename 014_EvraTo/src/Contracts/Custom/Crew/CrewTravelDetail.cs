/*
 * Describes one travel booking tied to a crew service. It covers the vessel and rank joined,
 * contract length, route, booking reference and provider, and flight and hotel text. It also holds
 * the crew member's name and personal rank, lineup dates, cost with currency, and who created and
 * accepted the booking and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTravelDetail
    {
        public string TravelId { get; set; }
        public string VesselName { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public DateTime? JoiningDate { get; set; }
        /// <summary>
        /// ContractDays is a plain int read together with ContractLengthUnit, and it reads as 0
        /// when unset.
        /// </summary>
        public int ContractDays { get; set; }
        public string ContractLengthUnit { get; set; }
        public string TravelFrom { get; set; }
        public string TravelTo { get; set; }
        public string BookingReference { get; set; }
        public int ProviderType { get; set; }
        public string ProviderName { get; set; }
        public string FlightDetails { get; set; }
        public string HotelDetails { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewPersonalRank { get; set; }
        public string CrewPersonalRankShortCode { get; set; }
        public string Nationality { get; set; }
        public string ServiceId { get; set; }
        /// <summary>
        /// IsCrewOnsigner has three states, so null keeps 'not supplied' apart from false.
        /// </summary>
        public bool? IsCrewOnsigner { get; set; }
        public string LineupId { get; set; }
        public string TransferDetails { get; set; }
        public DateTime? DepartureDate { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public int? BookingStatusId { get; set; }
        /// <summary>
        /// TravelCost is a nullable decimal whose currency is held in a separate string.
        /// </summary>
        public decimal? TravelCost { get; set; }
        public string TravelCostCurrency { get; set; }
        public string LineupName { get; set; }
        public DateTime? LineupArrivalDate { get; set; }
        public DateTime? LineupDepartureDate { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
        public string TravelAcceptedBy { get; set; }
    }
}
