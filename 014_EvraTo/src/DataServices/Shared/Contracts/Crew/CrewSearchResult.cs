/*
 * Plain data contracts for crew search: CrewSearchResult holds one crew member's row of identity,
 * rank, vessel, planning, experience, training and recruitment fields, and CrewSearchResultDetails
 * wraps a list of those rows with two record counts. Neither class has any logic, so whoever fills
 * them is responsible for keeping related fields consistent, such as an ID and its matching
 * description.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    /// <summary>
    /// Value-type members that are not nullable default to 0 or false when unset, so a missing
    /// value and a real zero or false look the same. Nullable members stay null until assigned.
    /// </summary>
    public class CrewSearchResult
    {
        public string CrewId { set; get; }

        public bool IsOwnerSeafarer { set; get; }

        public string ThirdPartyAgentId { set; get; }

        public bool DirectEmployment { set; get; }

        public string NotToBeReEmployedId { set; get; }

        public string PersonalCompanyNumber { set; get; }

        public string LastName { get; set; }

        public string FirstName { set; get; }

        public string RankId { set; get; }

        public string Rank { set; get; }

        public string RankShortCode { set; get; }

        public string Nationality { set; get; }

        public string CrewingOfficeLocationCode { set; get; }

        public string TechnicalOfficeLocationCode { set; get; }

        public string CrewCell { set; get; }

        public string MobilisationCellId { set; get; }


        public string CrewStatus { set; get; }

        public string CurrentVesselName { set; get; }

        /// <summary>
        /// Both vessel dates are nullable. Code that compares them must handle null, for example a
        /// row with a start date but no end date yet.
        /// </summary>
        public DateTime? VesselStartDate { set; get; }

        public DateTime? VesselEndDate { set; get; }

        public DateTime? CrewDateOfBirth { set; get; }

        public string LastVesselName { set; get; }

        public DateTime? LastContactedDate { set; get; }

        public string VesselType { set; get; }

        public string VesselManagementOfficeType { set; get; }

        public string PlanningStatus { set; get; }

        /// <summary>
        /// The experience counters are plain ints. A crew member with no recorded experience reads
        /// as 0, the same as one whose count was filled in as zero.
        /// </summary>
        public int RankExperience { set; get; }

        public int TankerExperience { set; get; }

        public int ChemicalExperience { set; get; }

        public int GasExperience { set; get; }

        public int DryCargoExperience { set; get; }

        public int PassengerVesselExperience { set; get; }

        public int OffshoreExperience { set; get; }

        public int EvraToExperience { set; get; }

        public string ClientName { set; get; }

        public int DWTCurrentVessel { set; get; }

        public int DWTPreviousVessel { set; get; }

        public int NumberOfRecordsPlanned { set; get; }

        public string CompanyName { set; get; }

        public string EmploymentType { set; get; }

        public int ServiceActiveStatusId { set; get; }

        public DateTime? ServiceStartDate { set; get; }

        public string ContractId { set; get; }

        public string ServiceId { set; get; }

        public string AvailabilityId { set; get; }

        public DateTime? AvailabilityFromDate { set; get; }

        public string CrewPlanningCell { set; get; }

        public string PlanningCellId { set; get; }

        /// <summary>
        /// Nullable, so null means no restricted status was supplied. That is different from any
        /// numeric status ID, including 0.
        /// </summary>
        public Nullable<int> PlanningRestrictedStatusId { set; get; }

        public int VesselGroupExperience { set; get; }

        public int AllTrainingCount { set; get; }

        public int MandatoryTrainingCount { set; get; }

        /// <summary>
        /// A three-state flag: true, false, or null for unknown. Tests such as `== true` treat null
        /// like false.
        /// </summary>
        public bool? ReadyForPromotion { set; get; }

        public DateTime? PreferredOnboardDate { set; get; }

        public bool IsCrewMedicalHistory { set; get; }

        public string RequirementStatus { set; get; }

        public string RecruitmentId { set; get; }

        public bool IsEstimated { set; get; }

        /// <summary>
        /// Age is nullable and is not computed from CrewDateOfBirth here, so the two can disagree
        /// if they are filled separately.
        /// </summary>
        public Nullable<int> Age { set; get; }

        public string RecruitmentStatusId { get; set; }

        public Nullable<int> RecruitmentRejectedReasonId { get; set; }

        public string RecruitmentReason { get; set; }

        public string CrewMiddleName { get; set; }

        public string PlannedVesselName { set; get; }

        public DateTime? PlannedStartDate { set; get; }

        public int CovidVaccineDocCount { set; get; }

        public DateTime? CrewVaccinationDate { set; get; }

        public string FleetDescription { set; get; }

        public string MobilisationCellDescription { get; set; }

        public string CMPCellDescription { get; set; }

        public string CrewRecruitmentCellDesc { set; get; }

        public string CrewRecruitmentCellId { set; get; }

        public string CrewRecruiterName { set; get; }

        public bool? IsPlanningApplicable { set; get; }

        public Nullable<int> RecruitmentTrackingStatusId { get; set; }

        public string RecruitmentTrackingStatusDescription { get; set; }

        public string SFCDescription { get; set; }

        public string NTBRShortCode { set; get; }

        public string NTBRStatusDesc { set; get; }

        public string NTBRColorCode { set; get; }

        public bool IsB2BRelationPresent { set; get; }

        public string OnBoardOrPlannedServiceId { set; get; }
    }

    /// <summary>
    /// Wraps one page or batch of search rows together with count figures.
    /// </summary>
    public class CrewSearchResultDetails
    {
        /// <summary>
        /// The class does not relate this number to the list's Count or to CrewSearchTotalRecords.
        /// The caller sets all three.
        /// </summary>
        public int CrewSearchMaxResultCount { set; get; }

        public int CrewSearchTotalRecords { set; get; }

        /// <summary>
        /// Null until assigned. Consumers should check for null before iterating, because an empty
        /// result may come back as either null or an empty list.
        /// </summary>
        public System.Collections.Generic.List<CrewSearchResult> CrewSearchResult { set; get; }
    }
}
