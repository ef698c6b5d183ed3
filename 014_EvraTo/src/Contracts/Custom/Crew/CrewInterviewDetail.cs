/*
 * Holds one crew interview record as plain settable properties with no logic. It has the same
 * members as CrewInterviewPreviewDetail from CriId to OutcomeDescription, plus Comments. In place
 * of that type's attachment count and update stamp, it carries CandidateType and RejectReason as
 * nullable ints.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewInterviewDetail
    {
        public string CriId { get; set; }
        public string CrewId { get; set; }
        public string Interviewer { get; set; }
        public DateTime? InterviewDate { get; set; }
        /// <summary>
        /// Nullable int, so null is kept apart from 0 and readers must check HasValue before
        /// comparing; the matching text travels separately in OutcomeDescription.
        /// </summary>
        public int? InterviewOutcome { get; set; }
        public string ReasonsForDecision { get; set; }
        public string Remarks { get; set; }
        /// <summary>
        /// A plain bool, so a record built without setting it reads as not cancelled.
        /// </summary>
        public bool IsCancelled { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string? RankId { get; set; }
        public string? InterviewerPosition { get; set; }
        public string? Reference { get; set; }

        public string? RankDescription { get; set; }
        public string? RankShortCode { get; set; }
        public string? OutcomeDescription { get; set; }
        public int? CandidateType { get; set; }
        public int? RejectReason { get; set; }
        public string? Comments { get; set; }
    }
}
