/*
 * Flat result row joining a vessel lineup, a port call, a crew member and one travel booking with
 * its status, provider, acceptance and cost fields. Every date and number is nullable, so any of
 * them may be null. IsTravelOfficeVisit is the only non-nullable value and reads false when unset.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AwaitingOrAcceptedTravelDeatilsResponse
    {
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string LineupId { get; set; }
        public string LineupDesc { get; set; }
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public DateTime? TravelArrivalDate { get; set; }
        public DateTime? TravelDepartureDate { get; set; }
        /// <summary>
        /// TravelTypeId, TravelStatusId and TravelProviderId are nullable ints, while the other
        /// identifiers are strings.
        /// </summary>
        public int? TravelTypeId { get; set; }
        public DateTime? DateOfJoining { get; set; }
        public DateTime? EndOfContract { get; set; }
        /// <summary>
        /// StartOrEndDate is text, not a DateTime?, so callers get no date parsing for it.
        /// </summary>
        public string StartOrEndDate { get; set; }
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string Nationality { get; set; }
        public string NationalityId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string PlanningStatusId { get; set; }
        public string HomeAirportId { get; set; }
        public string HomeAirportDescription { get; set; }
        public string TravelId { get; set; }
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string CmpCellDesc { get; set; }
        public string CmpCellManager { get; set; }
        public string TravelBookingStatusDesc { get; set; }
        public string PrimaryMobile { get; set; }
        public string PrimaryEmail { get; set; }
        public string CrewId { get; set; }
        public int? TravelStatusId { get; set; }
        public string TravelProvider { get; set; }
        public int? TravelProviderId { get; set; }
        public string CrewServiceId { get; set; }
        /// <summary>
        /// SignOn is separate from DateOfJoining. Both are nullable, and nothing here keeps them in
        /// step.
        /// </summary>
        public DateTime? SignOn { get; set; }
        public string TravelAcceptedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
        /// <summary>
        /// Cost values are decimal? with the currency held separately: TravelCost pairs with
        /// TravelCurrency and EstTravelCost with EstTravelCostCurrency. TravelCostInUsd is stored
        /// alongside them, and this class does no conversion.
        /// </summary>
        public decimal? SignOnTravelTargetCost { get; set; }
        public decimal? SignOffTravelTargetCost { get; set; }
        public decimal? TravelCost { get; set; }
        public decimal? EstTravelCost { get; set; }
        public string EstTravelCostCurrency { get; set; }
        public string TravelApprovedBy { get; set; }
        public string TravelCurrency { get; set; }
        public decimal? TravelCostInUsd { get; set; }
        public string LineupAirportId { get; set; }
        public string TravelFrom { get; set; }
        public string TravelTo { get; set; }
        public string TravelPNR { get; set; }
        public bool IsTravelOfficeVisit { get; set; }
        public string TravelPersonInCharge { get; set; }
    }
}
