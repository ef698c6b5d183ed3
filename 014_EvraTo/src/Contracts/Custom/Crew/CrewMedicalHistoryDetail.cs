/*
 * Holds one medical history entry: event, country and place, date, estimated fitness or valid
 * date, attachment count, and case reference, disability, status and incident report id.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMedicalHistoryDetail
    {
        public string MedicalHistoryId { get; set; }
        public string MedicalHistoryEventDescription { get; set; }
        public string Country { get; set; }
        public string Place { get; set; }
        public DateTime? MedicalHistoryDate { get; set; }
        public DateTime? EstimatedFitnessOrValidDate { get; set; }
        /// <summary>
        /// Nullable, so null (not supplied) differs from 0 attachments.
        /// </summary>
        public int? NumberOfAttachments { get; set; }
        public string? MedicalCaseReference { get; set; }
        public string? Disability { get; set; }
        public string? ReferenceCaseStatus { get; set; }
        /// <summary>
        /// A plain bool, so it is false unless set.
        /// </summary>
        public bool IsForceMedicalDisplay { get; set; }
        /// <summary>
        /// Not marked nullable, unlike ReferenceCaseStatus just above.
        /// </summary>
        public string MedicalCaseStatus { get; set; }
        public string? IncidentReportId { get; set; }
    }
}
