/*
 * Places an off-signer and an on-signer side by side in one flat row, repeating the same group of
 * fields for each. Each group covers crew identity and nationality, rank, service, travel id,
 * type, dates and status with display codes, planning status, route, home airport, selection
 * flags, and estimated and target costs. The two groups are independent, and the class holds no
 * logic linking them. RankSequenceNumber and IsOfficer belong to the row as a whole.
 */
using System;
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewTravelRequestDetails
    {
        public string SvlId { get; set; }

        public string OffSignerCrewPCN { get; set; }

        public string OffSignerCrewFirstName { get; set; }

        public string OffSignerCrewId { get; set; }

        public string OffSignerCrewLastName { get; set; }

        public string OffSignerNationalityId { get; set; }

        public string OffSignerNationality { get; set; }

        public string OffSignerRankId { get; set; }

        public string OffSignerRankShortCode { get; set; }

        public string OffSignerRankDescription { get; set; }

        public string OffSignerCrewServiceId { get; set; }

        public string OffSignerTravelId { get; set; }

        /// <summary>
        /// The travel type is a nullable int, so a missing type stays null instead of reading 0.
        /// The same holds for the travel status.
        /// </summary>
        public int? OffSignerTravelTypeId { get; set; }

        public DateTime? OffSignerTravelDepartureDate { get; set; }

        public DateTime? OffSignerTravelArrivalDate { get; set; }

        public int? OffSignerTravelStatus { get; set; }

        public string OffSignerTravelStatusDescription { get; set; }

        public string OffSignerTravelStatusShortCode { get; set; }
        public string OffSignerTravelStatusBgColorCode { get; set; }

        public string OffSignerPlanningStatusId { get; set; }

        public string OffSignerTravelFrom { get; set; }

        public string OffSignerTravelTo { get; set; }

        public string OffSignerHomeAirportId { get; set; }

        public string OffSignerHomeAirportDesc { get; set; }

        public bool IsOffSignerOfficeVisit { get; set; }

        /// <summary>
        /// Selected and selection-enabled are separate non-nullable flags, and both default to
        /// false unless set.
        /// </summary>
        public bool IsOffSignerSelected { get; set; }

        public bool IsOffSignerSelectionEnabled { get; set; }
        /// <summary>
        /// The estimated cost is a nullable int, with its currency kept in a separate string. The
        /// on-signer side uses the same layout.
        /// </summary>
        public int? OffSignerEstimatedCost { get; set; }

        public string OffSignerEstimatedCostCurrency { get; set; }

        /// <summary>
        /// Target costs are decimal?, unlike the int estimated costs, so they can carry fractional
        /// amounts. No currency field sits beside them.
        /// </summary>
        public decimal? OffSignerTargetCost { get; set; }

        public decimal? OnSignerTargetCost { get; set; }

        public string OnSignerCrewPCN { get; set; }

        public string OnSignerCrewFirstName { get; set; }

        public string OnSignerCrewId { get; set; }

        public string OnSignerCrewLastName { get; set; }

        public string OnSignerNationalityId { get; set; }

        public string OnSignerNationality { get; set; }

        public string OnSignerRankId { get; set; }

        public string OnSignerRankShortCode { get; set; }

        public string OnSignerRankDescription { get; set; }

        public string OnSignerCrewServiceId { get; set; }

        public string OnSignerTravelId { get; set; }

        /// <summary>
        /// The on-signer travel type and status are nullable ints, matching the off-signer side.
        /// </summary>
        public int? OnSignerTravelTypeId { get; set; }

        public DateTime? OnSignerTravelDepartureDate { get; set; }

        public DateTime? OnSignerTravelArrivalDate { get; set; }

        public int? OnSignerTravelStatus { get; set; }

        public string OnSignerTravelStatusDescription { get; set; }

        public string OnSignerTravelStatusShortCode { get; set; }
        public string OnSignerTravelStatusBgColorCode { get; set; }

        public string OnSignerPlanningStatusId { get; set; }

        public string OnSignerTravelFrom { get; set; }

        public string OnSignerTravelTo { get; set; }

        public string OnSignerHomeAirportId { get; set; }

        public string OnSignerHomeAirportDesc { get; set; }

        public bool IsOnSignerOfficeVisit { get; set; }

        public bool IsOnSignerSelected { get; set; }

        public bool IsOnSignerSelectionEnabled { get; set; }

        /// <summary>
        /// OnSignerTravelDate and OffSignerTravelDate are separate from each side's departure and
        /// arrival dates. Nothing here keeps these values consistent.
        /// </summary>
        public DateTime? OnSignerTravelDate { get; set; }

        public DateTime? OffSignerTravelDate { get; set; }

        /// <summary>
        /// This is a nullable int, so rows without a sequence number carry null. IsOfficer below
        /// defaults to false.
        /// </summary>
        public int? RankSequenceNumber { get; set; }

        public bool IsOfficer { get; set; }
        public int? OnSignerEstimatedCost { get; set; }

        public string OnSignerEstimatedCostCurrency { get; set; }
    }
}
