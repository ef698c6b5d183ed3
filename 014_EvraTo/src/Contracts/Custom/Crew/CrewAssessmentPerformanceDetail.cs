namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Performance related to Appraisal
    /// </summary>
    public class CrewAssessmentPerformanceDetail
    {
        /// <summary>
        /// Id of the appraisal details.
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Title of the Performance.
        /// </summary>
        public string Requirements { get; set; }

        /// <summary>
        /// Performance under Exceptional Rating.
        /// </summary>
        public bool HEF { get; set; }

        /// <summary>
        /// Performance under Good Rating.
        /// </summary>
        public bool EFF { get; set; }

        /// <summary>
        /// Performance under Improvement Needed Rating.
        /// </summary>
        public bool IMP { get; set; }

        /// <summary>
        /// Performance under Satisfactory Rating.
        /// </summary>
        public bool SIR { get; set; }

        /// <summary>
        /// Performance under Poor Rating.
        /// </summary>
        public bool Train { get; set; }

        /// <summary>
        /// Performance Training Comments.
        /// </summary>
        public string TrainingRequirements { get; set; }
    }
}
