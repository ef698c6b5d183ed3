/*
 * Holds the inputs to exclude or include crew in a promotion: its id, remarks, next assessment
 * date and an include flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPromotionExcludeIncludeRequest
    {
        public string CrewPromotionId { get; set; }
        public DateTime? NextAssessmentDate { get; set; }
        public string ExcludedCrewRemarks { get; set; }
        /// <summary>
        /// Plain bool, so an omitted value reads as false.
        /// </summary>
        public bool CanIncludeCrew { get; set; }
    }
}
