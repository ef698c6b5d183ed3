/*
 * Flat view row for the crew travel desk. It combines per-crew identity, lineup, rank, vessel and
 * port data with travel booking, cost, status, checklist and audit fields. It has no behaviour:
 * every member is a plain auto-property, so values come from whatever code fills the row, and
 * unset members keep their type defaults (null for strings and nullable types, 0 or false
 * otherwise).
 */
using System;

namespace EvraTo.Framework.Crew.Model
{
    public class CrewTravelDeskDetails
    {
        public string CrewPCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewId { get; set; }
        public string CrewLastName { get; set; }
        public string NationalityId { get; set; }
        public string Nationality { get; set; }
        public string LineupId { get; set; }
        public string TravelId { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string LineupName { get; set; }
        public string CrewServiceId { get; set; }
        /// <summary>
        /// Travel type, provider and status are held both as nullable numeric codes and as separate
        /// description strings. Nothing here links the two, so changing a code does not change its
        /// description.
        /// </summary>
        public int? TravelTypeId { get; set; }
        public string BookingRef { get; set; }
        public int? TravelProvider { get; set; }
        public string PortId { get; set; }
        public string PortDescription { get; set; }
        public string Agent { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public int? TravelStatus { get; set; }
        /// <summary>
        /// ArrivalDate and DepartureDate are distinct from TravelDepartureDate, TravelArrivalDate
        /// and PreviousTravelArrivalDate; none of these dates is derived from another here.
        /// </summary>
        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }
        public DateTime? TravelDepartureDate { get; set; }
        public DateTime? TravelArrivalDate { get; set; }
        public DateTime? PreviousTravelArrivalDate { get; set; }
        public string TravelTypeDescription { get; set; }
        public string TravelProviderDescription { get; set; }
        public string OfficeVisit { get; set; }
        public string TravelStatusDescription { get; set; }
        public string TravelStatusShortCode { get; set; }
        public string TravelStatusBgColorCode { get; set; }
        /// <summary>
        /// TravelCost and TravelCostInUsd are stored independently; nothing in this class converts
        /// one into the other using TravelCostCurrency.
        /// </summary>
        public decimal? TravelCost { get; set; }
        public decimal? TravelCostInUsd { get; set; }
        public string TravelCostCurrency { get; set; }
        public DateTime? TravelUpdatedOn { get; set; }
        public string TravelPersonInCharge { get; set; }
        public string TravelFlightDesc { get; set; }
        public bool? IsOkayToBoard { get; set; }
        public DateTime? LineupUpdatedOn { get; set; }
        /// <summary>
        /// The passport and visa counts are non-nullable and read 0 when never set, whereas
        /// CrewLineupDocCount is nullable and reads null.
        /// </summary>
        public int PassportCount { get; set; }
        public int USAVisaCount { get; set; }
        public int SchengenVisaCount { get; set; }
        public int? CrewLineupDocCount { get; set; }
        public bool? IsCrewServiceLOGGenerated { get; set; }
        /// <summary>
        /// IsLineupHistorical and IsLogsAvailableForLineUp are plain bools, so they read false
        /// until set.
        /// </summary>
        public bool IsLineupHistorical { get; set; }
        public int? NumberOfFlights { get; set; }
        public string EmploymentType { get; set; }
        public string SvlId { get; set; }
        public string PlanningStatusId { get; set; }
        public string TravelFrom { get; set; }
        public string TravelFromDescription { get; set; }
        public string TravelTo { get; set; }
        public string TravelToDescription { get; set; }
        public string ResponsibleForMobilisation { get; set; }
        public string MobCheckListStatus { get; set; }
        public string MobilisationChecklistHeaderId { get; set; }
        public string MobCheckListStatusColorCode { get; set; }
        public string PrimaryMobile { get; set; }
        public string PrimaryEmail { get; set; }
        public bool IsLogsAvailableForLineUp { get; set; }
        public string VChat { get; set; }
        public string TravelApproved { get; set; }
        public DateTime? CrewReadyOn { get; set; }
        public string HomeAirportId { get; set; }
        public string HomeAirportDesc { get; set; }
        public string LineupAirportId { get; set; }
        /// <summary>
        /// EstimatedCost is a nullable int, unlike the decimal travel cost fields, so it holds
        /// whole amounts only.
        /// </summary>
        public int? EstimatedCost { get; set; }
        public string EstimatedCostCurrency { get; set; }
        public string CrewSignOffTypeDescription { get; set; }
        public int? CrewAttachmentCount { get; set; }
        public int? SasId { get; set; }
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string TravelAcceptedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
    }
}
