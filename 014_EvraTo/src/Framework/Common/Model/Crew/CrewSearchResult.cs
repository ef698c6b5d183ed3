/*
 * Holds one crew member found by a crew search. It covers identity and rank, nationality, office
 * and cell placement, current, last and planned vessels with their dates, and experience counts by
 * vessel kind. It also covers availability, recruitment tracking, NTBR status and attribute
 * matches. Non-nullable numbers such as the experience and DWT counts read zero when unset, while
 * nullable ones such as Age stay null.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewSearchResult
    {
        public string CrewId { get; set; }
        public bool IsOwnerSeafarer { get; set; }
        public string ThirdPartyAgentId { get; set; }
        public bool DirectEmployment { get; set; }
        public string NotToBeReEmployedId { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string RankId { get; set; }
        public string Rank { get; set; }
        public string RankShortCode { get; set; }
        public string Nationality { get; set; }
        public string CrewingOfficeLocationCode { get; set; }
        public string TechnicalOfficeLocationCode { get; set; }
        public string CrewCell { get; set; }
        public string MobilisationCellId { get; set; }
        public string CrewStatus { get; set; }
        public string CurrentVesselName { get; set; }
        public DateTime? VesselStartDate { get; set; }
        public DateTime? VesselEndDate { get; set; }
        public DateTime? CrewDateOfBirth { get; set; }
        public string LastVesselName { get; set; }
        public DateTime? LastContactedDate { get; set; }
        public string VesselType { get; set; }
        public string VesselManagementOfficeType { get; set; }
        /// <summary>
        /// The experience counts are plain ints, so a kind with no data shows 0, which can't be
        /// told apart from an actual zero.
        /// </summary>
        public int RankExperience { get; set; }
        public int TankerExperience { get; set; }
        public int ChemicalExperience { get; set; }
        public int GasExperience { get; set; }
        public int DryCargoExperience { get; set; }
        public int PassengerVesselExperience { get; set; }
        public int OffshoreExperience { get; set; }
        public int EvraToExperience { get; set; }
        public string ClientName { get; set; }
        public int DWTCurrentVessel { get; set; }
        public int DWTPreviousVessel { get; set; }
        public int NumberOfRecordsPlanned { get; set; }
        public string CompanyName { get; set; }
        public string EmploymentType { get; set; }
        public string AvailabilityId { get; set; }
        public DateTime? AvailabilityFromDate { get; set; }
        public string CrewPlanningCell { get; set; }
        public string PlanningCellId { get; set; }
        /// <summary>
        /// PlanningRestrictedStatusId is an int? here, while both crew search requests carry a
        /// field of the same name as a string.
        /// </summary>
        public int? PlanningRestrictedStatusId { get; set; }
        public bool? ReadyForPromotion { get; set; }
        public DateTime? PreferredOnboardDate { get; set; }
        public bool IsCrewMedicalHistory { get; set; }
        public bool IsEstimated { get;  set; }
        public int? Age { get; set; }
        public string PlannedVesselName { get; set; }
        public DateTime? PlannedStartDate { get; set; }
        public int CovidVaccineDocCount { get; set; }
        public DateTime? CrewVaccinationDate { get; set; }
        public string FleetDescription { get; set; }
        public string CMPCellDescription { get; set; }
        public string CrewRecruitmentCellDesc { get; set; }
        public string CrewRecruitmentCellId { get; set; }
        public string CrewRecruiterName { get; set; }
        public int? RecruitmentTrackingStatusId { get; set; }
        public string RecruitmentTrackingStatusDescription { get; set; }
        public string SFCDescription { get; set; }
        
        /// <summary>
        /// The NTBR status comes as a short code, a description and a colour code, kept side by
        /// side as plain strings.
        /// </summary>
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public string OnBoardOrPlannedServiceId { get; set; }
        public string EmployeeId { get; set; }
        public string ISOSubDivision { get; set; }
        public string BudgetedRankId { get; set; }
        public string BudgetedRankDescription { get; set; }
        public string OnboardCrewVesselId { get; set; }
        /// <summary>
        /// MatchedAttributeCount is kept apart from AttributeIDs, and nothing here keeps the count
        /// equal to the list's length.
        /// </summary>
        public int? MatchedAttributeCount { get; set; }
        /// <summary>
        /// AttributeIDs is null unless a list is assigned, so code that reads it must allow for
        /// null.
        /// </summary>
        public List<string> AttributeIDs { get; set; }
        public string CrewGender { get; set; }
        public int? CrewGlobalId { get; set; }
        public String CompatibleCrewName { get; set; }
        public String CompatibleCrewPcn { get; set; }
        public bool? IsCmpCellRestrictedRankCategory { get; set; }
        public string CMPCellId { get; set; }
    }
}
