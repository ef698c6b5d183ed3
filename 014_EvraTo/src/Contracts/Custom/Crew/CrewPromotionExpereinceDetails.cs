/*
 * Groups a crew member's experience figures as month counts, with vessel and engine type labels
 * and the interview's id, interviewer, date and outcome.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPromotionExpereinceDetails
    {
        /// <summary>
        /// Nullable flag, so null can stand apart from false.
        /// </summary>
        public bool? IsStcwcAvailable { get; set; }
        public int? SeaTimeExperienceInMonth { get; set; }
        public int? VesselExperienceInMonth { get; set; }
        public string VesselType { get; set; }
        public string VesselTypeShortcode { get; set; }
        public string VesselTypeDesc { get; set; }
        public string EngineType { get; set; }
        public string EngineTypeShortcode { get; set; }
        public string EngineTypeDesc { get; set; }
        public int? EngineExperienceInMonth { get; set; }
        public string CrewInterviewDetailsId { get; set; }
        public string InterviewerName { get; set; }
        public DateTime? IntervieweDate { get; set; }
        public string CrewInterviewOutcome { get; set; }
    }
}
