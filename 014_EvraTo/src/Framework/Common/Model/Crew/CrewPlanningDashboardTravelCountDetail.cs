/*
 * Flat dashboard row joining one travel record to its lineup, vessel and port, the crew member's
 * identity and rank, and a service block. Every non-string field is nullable, so any date, cost or
 * numeric id may be absent.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPlanningDashboardTravelCountDetail
    {
        /// <summary>
        /// These are the lineup fields. Either lineup date may be null when the lineup has no
        /// arrival or departure set.
        /// </summary>
        public string LineupName { get; set; }
        public string LineupCreatedBy { get; set; }
        public DateTime? LineupArrivalDate { get; set; }
        public DateTime? LineupDepartureDate { get; set; }
        public string VesselName { get; set; }
        public string PortDescription { get; set; }


        /// <summary>
        /// Crew fields carry each id beside its description, such as NationalityId with Nationality
        /// and HomeAirportId with HomeAirportDescription.
        /// </summary>
        public string CrewId { get; set; }
        public string CrewPCN { get; set; }
        public string CrewLastName { get; set; }
        public string CrewFirstName { get; set; }
        public string NationalityId { get; set; }
        public string Nationality { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string CmpCellDesc { get; set; }
        public string HomeAirportId { get; set; }
        public string HomeAirportDescription { get; set; }


        /// <summary>
        /// Service fields keep the short names CsaId, SasId and StsId, and only SasId is numeric.
        /// </summary>
        public string ServiceId { get; set; }
        public string CsaId { get; set; }
        public int? SasId { get; set; }
        public string StsId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }


        ///Travel Details 
        public string TravelId { get; set; }
        public int ? TravelTypeId { get; set; }
        public int? TravelStatusId { get; set; }
        public string TravelFrom { get; set; }
        public string TravelTo { get; set; }
        /// <summary>
        /// The quoted and approved amounts each pair a nullable cost with its own currency string.
        /// </summary>
        public decimal? TravelActCost { get; set; } //Actual Cost/Quote
        public string TravelActCurrency { get; set; } //Actual Cost/Quote
        public string TravelCreatedBy { get; set; }
        public DateTime? TravelCreatedOn { get; set; }
        public string TravelAcceptedBy { get; set; }
        public DateTime? TravelAcceptedOn { get; set; }
        public string TravelPersonInCharge { get; set; }
        public string TravelPNR { get; set; }
        public decimal? TravelCost { get; set; } //Approved Cost
        public string TravelCurrency { get; set; } //Approved Cost Currency
        public string TravelBookingStatusDesc { get; set; }

    }
}
