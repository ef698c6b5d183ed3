using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Flattened crew row for planning screens. It combines identity, experience, availability,
    /// recruitment and not-to-be-re-employed details in one object.
    /// </summary>
    public class CrewDetailsForPlanning
    {
        /// <summary>
        /// Identity and the latest service fields. VesselEndDate and CrewDateOfBirth are nullable
        /// and may be absent.
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// An identifier for a not-to-be-re-employed entry. It is presumably null when no entry
        /// applies.
        /// </summary>
        public string NotToBeReEmployedId { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string Rank { get; set; }
        public string RankShortCode { get; set; }
        public string Nationality { get; set; }
        public string CrewingOfficeLocationCode { get; set; }
        public string CrewStatus { get; set; }
        public DateTime? VesselEndDate { get; set; }
        public DateTime? CrewDateOfBirth { get; set; }

        /// <summary>
        ///  Gets or sets  crew last vessel name
        /// </summary>
        public string LastVesselName { get; set; }
        /// <summary>
        ///  Gets or sets  Last crew contacted Date
        /// </summary>
        public DateTime? LastContactedDate { get; set; }
        /// <summary>
        ///  Gets or sets Vessel Type
        /// </summary>
        public string VesselType { get; set; }
        /// <summary>
        ///  Gets or sets Years of Rank experience
        /// </summary>
        public int RankExperience { get; set; }
        /// <summary>
        ///  Gets or sets Years of EvraTo experiance
        /// </summary>
        public int EvraToExperience { get; set; }
        /// <summary>
        ///  Gets or sets Crew Client name
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Gets or sets the count of the crew service records where the crew is planned
        /// </summary>
        public int NumberOfRecordsPlanned { get; set; }
        /// <summary>
        ///  Gets or sets Employment type
        /// </summary>
        public string EmploymentType { get; set; }
        /// <summary>
        ///  Gets or sets Crew availability Id
        /// </summary>
        public string AvailabilityId { get; set; }
        /// <summary>
        ///  Gets or sets Crew availability from date
        /// </summary>
        public DateTime? AvailabilityFromDate { get; set; }
        /// <summary>
        ///  Gets or sets Crew planning cell
        /// </summary>
        public string CrewPlanningCell { get; set; }
        /// <summary>
        /// Nullable, so null means no planning restriction value was supplied.
        /// </summary>
        public int? PlanningRestrictedStatusId { get; set; }
        /// <summary>
        /// Experience and training counts are non-nullable ints, so missing data reads as 0.
        /// </summary>
        public int VesselGroupExperience { get; set; }
        public int AllTrainingCount { get; set; }

        /// <summary>
        /// Nullable bool. Null means not assessed, which is different from false.
        /// </summary>
        public int MandatoryTrainingCount { get; set; }
        public bool? ReadyForPromotion { get; set; }
        /// <summary>
        /// Gets or sets the boolean flag which indicates whether there are any medical history records for the crew.
        /// </summary>
        public bool IsCrewMedicalHistory { get; set; }
        /// <summary>
        ///  Gets or sets the Crew Order Requirement status
        /// </summary> 
        public string RequirementStatus { get; set; }
        /// <summary>
        /// Recruitment fields for the crew order this row is matched against.
        /// </summary>
        public string RecruitmentId { get; set; }
        /// <summary>
        /// Marks the dates on this row as estimates rather than confirmed dates.
        /// </summary>
        public bool IsEstimated { get; set; }
        public string RecruitmentStatusId { get; set; }
        /// <summary>
        /// Nullable, so it is only expected to hold a value when a rejection reason is recorded.
        /// </summary>
        public int? RecruitmentRejectedReasonId { get; set; }
        public string RecruitmentReason { get; set; }
        public string CrewMiddleName { get; set; }
        /// <summary>
        /// Gets or sets the value of crew fleet.
        /// </summary>
        public string FleetDescription { get; set; }
        /// <summary>
        /// Gets or sets the value of crew mobilisation cell description.
        /// </summary>
        public string MobilisationCellDescription { get; set; }
        /// <summary>
        /// Gets or sets the value of crew management cell description.
        /// </summary>
        public string CMPCellDescription { get; set; }
        /// <summary>
        /// Gets or sets the value of crew recruiment cell id.
        /// </summary>
        public string CrewRecruitmentCellId { get; set; }
        /// <summary>
        /// Nullable, so null means applicability was not determined.
        /// </summary>
        public bool? IsPlanningApplicable { get; set; }

        /// <summary>
        /// Display details for the not-to-be-re-employed status: short code, description and
        /// colour.
        /// </summary>
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        /// <summary>
        /// Free-text onboard notes and the crew member's airport lookup, given as id and
        /// description.
        /// </summary>
        public string CrewOnboardSummaryNotes { get; set; }
        public string AirportCodeId { get; set; }
        public string AirportCodeDesc { get; set; }
    }
}
