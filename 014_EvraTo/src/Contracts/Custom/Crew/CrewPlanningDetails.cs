/*
 * Holds one flat record of crew, vessel, contract, mobilisation, release, checklist, travel and
 * memo fields with no behaviour of its own, so any rule tying fields together lives in whatever
 * code fills or reads it. Reference values are plain strings. Dates use DateTime?, so an absent
 * value stays null rather than becoming DateTime.MinValue. The few non-nullable bool and int
 * properties read as false or 0 when a source omits them.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPlanningDetails
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string ServiceId { get; set; }

        public string AssignmentId { get; set; }

        public string BerthId { get; set; }

        public string CrewId { get; set; }

        public string CrewAssignedStatusId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string Nationality { get; set; }

        public DateTime? NANExpiryDate { get; set; }

        /// <summary>
        /// The length only means something together with ContractLengthUnit. Nothing here converts
        /// or validates the pair, so a length of 6 stays 6 whatever unit string comes with it, and
        /// either side may be null on its own.
        /// </summary>
        public int? ContractLength { get; set; }

        public string ContractLengthUnit { get; set; }

        public DateTime? ContractStartDate { get; set; }

        public DateTime? EstimatedSignOnDate { get; set; }

        public string Rank { get; set; }

        public string CrewEmailId { get; set; }

        public string CrewPhoneNumber { get; set; }

        public string CrewMobileNumber { get; set; }

        public string CrewCurrentStatus { get; set; }

        public string ContractType { get; set; }

        public string CompanyName { get; set; }

        public int? NoOfDueDays { get; set; }

        /// <summary>
        /// Non-nullable, so a record built without a value reads as false rather than unknown.
        /// </summary>
        public bool IsCritical { get; set; }

        public string PersonalCompanyNumber { get; set; }

        public int? NANAwaitingType { get; set; }

        public string PlanningHorizonLevel { get; set; }

        public string ContractCreatedBy { get; set; }

        public DateTime? ContractCreatedOn { get; set; }

        public string ContractUpdatedBy { get; set; }

        public DateTime? ContractUpdatedOn { get; set; }

        public string ContractSigningManager { get; set; }

        public string CrewPoolDescription { get; set; }

        public string CrewPoolManager { get; set; }

        public DateTime? CrewAssignedStatusDate { get; set; }

        public string LineUpName { get; set; }

        public DateTime? NANResponseDate { get; set; }

        public string ExtId { get; set; }

        public string MobilisedById { get; set; }

        public string MobilisedBy { get; set; }

        public string MobilisationAcceptedById { get; set; }

        public string MobilisationAcceptedBy { get; set; }

        public DateTime? MobilisationAcceptedOn { get; set; }

        public DateTime? EstimatedReadiness { get; set; }

        public string CrewCoordinatorName { get; set; }

        public string ApprovedBy { get; set; }

        public string NANAcceptedBy { get; set; }

        public DateTime? CrewReadyOn { get; set; }

        public string ReleasedById { get; set; }

        public string ReleasedBy { get; set; }

        public DateTime? ReleasedOn { get; set; }

        public string ReleasedReasonNote { get; set; }

        public string ReleasedSubStatus { get; set; }

        public string AcknowledgeById { get; set; }

        public string AcknowledgeBy { get; set; }

        public DateTime? AcknowledgeOn { get; set; }

        /// <summary>
        /// This nullable bool keeps three states: true, false and null for no value. Nothing here
        /// ties it to AcknowledgeById, AcknowledgeBy or AcknowledgeOn.
        /// </summary>
        public bool? IsAcknowledge { get; set; }

        public string CphId { get; set; }

        public string CrewContractId { get; set; }

        public string CrewWageId { get; set; }

        public string CrewWageName { get; set; }

        public string StatusShortCode { get; set; }
        /// <summary>
        /// Plain int, so an unset value is 0 and cannot be told apart from a real status of 0.
        /// </summary>
        public int ServiceActiveStatusId { get; set; }

        public string PlanningStatusId { get; set; }

        public bool IsContractTypePermanent { get; set; }

        public string ChecklistId { get; set; }
        /// <summary>
        /// The checklist status is split across id, description, short code and colour code
        /// strings. Each is set on its own, so code that changes one must set the others to keep
        /// them consistent.
        /// </summary>
        public string ChecklistStatusId { get; set; }

        public string ChecklistStatusDesc { get; set; }

        public string ChecklistStatusShortCode { get; set; }

        public string ChecklistStatusColorCode { get; set; }
        public string LineUpId { get; set; }

        public DateTime? LineupDate { get; set; }

        public string PortName { get; set; }

        public string TravelBookingRef { get; set; }


        public string Notes { get; set; }

        public DateTime? RelieverTravelDepartureDate { get; set; }

        public string OnboardTravelTimeFormatted { get; set; }

        public string OnboardAirportCodes { get; set; }

        public string OnboardAirportCodesDesc { get; set; }

        public string OnBoardTravelStatusDescription { get; set; }

        public string OnBoardTravelStatusShortCode { get; set; }

        public string OnboardTravelStausBgColorCode { get; set; }

        /// <summary>
        /// The provider is identified by a nullable int, unlike most identifiers here, which are
        /// strings. Its description, colour and short code follow as separate strings.
        /// </summary>
        public int? OnboardTravelProviderId { get; set; }

        public string OnboardTravelProviderDesc { get; set; }

        public string OnboardTravelProviderColorCode { get; set; }

        public string OnboardTravelProviderShortCode { get; set; }

        public string TriFrom { get; set; }

        public string TriTo { get; set; }

        public bool IsOnboardCrewHasFlightDetails { get; set; }

        public int? OnboardStatusId { get; set; }

        public string TriId { get; set; }

        /// <summary>
        /// Nullable here, whereas CrewPoolPlanningResult declares IsBerthExpired as a plain bool,
        /// so copying between the two must decide what null becomes.
        /// </summary>
        public bool? IsBerthExpired { get; set; }

        /// <summary>
        /// Both memo counts are independent nullable ints. Nothing here keeps UnreadMemoCount at or
        /// below TotalMemoCount.
        /// </summary>
        public int? TotalMemoCount { get; set; }

        public int? UnreadMemoCount { get; set; }

        public bool IsCrewLock { get; set; }

        public string ContractStatusDesc { get; set; }

        public int? ContractCurrentVersion { get; set; }

        public bool IsContractSigned { get; set; }

        /// <summary>
        /// The amount is a decimal with its currency in a separate string, so sums across records
        /// only mean something when OnboardTravelCostCurrency matches. No conversion happens here.
        /// </summary>
        public decimal? OnboardTravelCost { get; set; }

        public string OnboardTravelCostCurrency { get; set; }

        public string MobilisationNotes { get; set; }

        public string CrwOwnerPool { get; set; }

        public string CrwEmploymentType { get; set; }

        public string CrwEmploymentEntity { get; set; }
    }
}
