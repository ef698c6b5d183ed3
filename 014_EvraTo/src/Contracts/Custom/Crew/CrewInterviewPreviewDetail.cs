/*
 * Holds a read-only preview of one crew interview. It shares the interview fields of
 * CrewInterviewDetail, and adds an attachment count and who last updated the record and when.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewInterviewPreviewDetail
    {
        public string CriId { get; set; }
        public string CrewId { get; set; }
        public string Interviewer { get; set; }
        public DateTime? InterviewDate { get; set; }
        public int? InterviewOutcome { get; set; }
        public string ReasonsForDecision { get; set; }
        public string Remarks { get; set; }
        public bool IsCancelled { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string? RankId { get; set; }
        public string? InterviewerPosition { get; set; }
        public string? Reference { get; set; }

        public string? RankDescription { get; set; }
        public string? RankShortCode { get; set; }
        public string? OutcomeDescription { get; set; }
        /// <summary>
        /// Nullable, so null (count not supplied) stays distinct from 0 attachments.
        /// </summary>
        public int? NoOfAttachment { get; set; }
        public string? UpdatedBy { get; set; }
        /// <summary>
        /// Paired with UpdatedBy; both are nullable, so a record may carry neither.
        /// </summary>
        public DateTime? UpdatedOn { get; set; }
        public string? Comments { get; set; }
    }
}
