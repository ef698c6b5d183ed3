/*
 * One hazard within a generic activity, carrying its controls, consequences, likelihood, severity
 * and risk rating, with its bookmarks and answers nested beneath it.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class GenericHazardsDetail
    {
        public string RghId { get; set; }
        public string RagId { get; set; }
        public int RghNumber { get; set; }
        public string RghDescription { get; set; }
        public string RghControls { get; set; }
        public string RghConsequences { get; set; }
        public string RghLikelihood { get; set; }
        public string RghLikelihoodDescription { get; set; }
        public string RghSeverity { get; set; }
        public string RghSeverityDescription { get; set; }
        public string RghRiskFactor { get; set; }
        /// <summary>
        /// Numeric count kept beside the string RghRiskFactor; they are separate fields and nothing
        /// in this type keeps them in step.
        /// </summary>
        public int RghRiskCount { get; set; }
        public bool RghActive { get; set; }
        public string RghUpdatedBy { get; set; }
        public DateTime RghUpdatedOn { get; set; }

        /// <summary>
        /// Nullable, so a missing level is null and stays distinct from zero.
        /// </summary>
        public int? RghLevel { get; set; }

        public List<GenericBookmarkDetail> GenHazardsBookmarkDetail { get; set; }
        public List<GenericHazardAnswerDetail> GenericHazardAnswerDetails { get; set; }
    }
}
