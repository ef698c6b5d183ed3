/*
 * Flattens one medical history record into a single row: vessel, crew identity and rank, company
 * type, nationality, the medical event with its place and dates, case reference and status,
 * incident report, classification, client, claim fields, a comment and who updated it.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class MedicalHistoryDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string CrewPCN { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string CompanyType { get; set; }
        public string NationalityId { get; set; }
        public string NationalityDescription { get; set; }
        public string MedicalHistoryId { get; set; }
        public string MedicalHistoryEventDescription { get; set; }
        public string Country { get; set; }
        public string Place { get; set; }
        /// <summary>
        /// The four dates from here on are all nullable, so absent ones stay null rather than
        /// taking a default date.
        /// </summary>
        public DateTime? MedicalHistoryDate { get; set; }
        public DateTime? MedicalHistoryExpiryDate { get; set; }
        public DateTime? EstimatedFitnessOrValidDate { get; set; }
        public DateTime? MedicalUpdatedOn { get; set; }
        public string MedicalCaseReference { get; set; }
        public string Disability { get; set; }
        public string ReferenceCaseStatus { get; set; }
        /// <summary>
        /// IsForceMedicalDisplay is the only property that is neither a string nor a date, and it
        /// reads false when unset.
        /// </summary>
        public bool IsForceMedicalDisplay { get; set; }
        /// <summary>
        /// Case status appears as MedicalCaseStatus, its description and a colour code string, all
        /// kept as independent strings.
        /// </summary>
        public string MedicalCaseStatus { get; set; }
        public string MedicalCaseStatusDescription { get; set; }
        public string MedicalEventTypeDesc { get; set; }
        public string MedicalCaseStatusColorCode { get; set; }
        public string IncidentReportId { get; set; }
        public string MedicalComment { get; set; }
        public string MedicalClassificationDesc { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public string MedicalDetailsUpdatedBy { get; set; }
        public string MedicalDisabilityDesc { get; set; }
        /// <summary>
        /// Claim assessment, claim status and claim made description are free strings, not ids.
        /// </summary>
        public string MedicalClaimAssessment { get; set; }
        public string MedicalClaimStatus { get; set; }
        public string MedicalClaimMadeDesc { get; set; }
        public string MedicalStatusDesc { get; set; }
    }
}
