/*
 * A flat response row for one crew member's service on a vessel, with contract, lineup, travel,
 * reliever and planning details beside it. Every date and count is nullable, so a row with no
 * service end, contract length or lineup can still be sent. The onboard travel status and the
 * travel provider each come as a description, a short code and a colour code, so a client can show
 * both a label and a colour without another lookup. The raw ids for the travel item, lineup,
 * service, nationality and vessel follow the display fields.
 */
using System;





namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewMOOffSignerDetailResponse

    {

        public string VesselName { get; set; }

        public string RankShortCode { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewId { get; set; }

        public string CrewPCN { get; set; }

        public DateTime? ServiceStartDate { get; set; }

        public DateTime? ServiceEndDate { get; set; }

        /// <summary>
        /// ContractLength is a bare count that only means something with ContractLengthUnit.
        /// Nothing converts it here, so 6 with a unit of months and 6 with a unit of weeks both
        /// arrive as 6.
        /// </summary>
        public int? ContractLength { get; set; }

        public string ContractLengthUnit { get; set; }

        /// <summary>
        /// The misspelt names (Extenstion, Extention) are also the JSON member names under
        /// Newtonsoft defaults. Renaming either property changes the wire format that callers bind
        /// to.
        /// </summary>
        public int? ExtenstionLength { get; set; }

        public string ExtentionLengthUnit { get; set; }

        /// <summary>
        /// Nullable, so a service with no known end can send no value instead of a misleading 0.
        /// </summary>
        public int? ContractDaysRemaining { get; set; }

        public string MobilisedByName { get; set; }

        public string LineupName { get; set; }

        public string PortName { get; set; }

        public DateTime? LineupDate { get; set; }

        public string TravelBookingRef { get; set; }

        public string TriFrom { get; set; }

        public string TriTo { get; set; }

        public DateTime? RelieverTravelDepartureDate { get; set; }

        public string Notes { get; set; }

        public string LineupComments { get; set; }

        public string PlanningCell { get; set; }

        public string PlanningManager { get; set; }

        public string OnBoardTravelStatusDescription { get; set; }

        public string OnBoardTravelStatusShortCode { get; set; }

        public string OnBoardTravelStatusColorCode { get; set; }

        /// <summary>
        /// A plain bool, so it is false when never set, unlike the nullable provider id next to it.
        /// </summary>
        public bool IsOnboardCrewHasFlightDetails { get; set; }

        public int? OnboardTravelProviderId { get; set; }

        public string OnboardTravelProviderDesc { get; set; }

        public string OnboardTravelProviderColorCode { get; set; }

        public string OnboardTravelProviderShortCode { get; set; }

        public int? OnboardStatusId { get; set; }

        public string TriId { get; set; }

        public string LineupId { get; set; }

        public string ServiceId { get; set; }

        public string NatId { get; set; }

        public DateTime? ArrivalDate { get; set; }
        public DateTime? DepartureDate { get; set; }

        public bool IsHistorical { get; set; }

        public string VesselId { get; set; }

        public bool IsCrewLock { get; set; }
    }

}
