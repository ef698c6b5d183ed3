namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionChapterReferenceResponse
    /// </summary>
    public class InspectionChapterReferenceResponse
    {
        /// <summary>
        /// Gets or sets the IcrId.
        /// </summary>
        public string IcrId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionReferenceNumber.
        /// </summary>
        public string InspectionReferenceNumber { get; set; }

        /// <summary>
        /// Gets or sets the Chapter.
        /// </summary>
        public string Chapter { get; set; }

        /// <summary>
        /// Gets or sets the QuestionNumber.
        /// </summary>
        public string QuestionNumber { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the NtyId.
        /// </summary>
        public string NtyId { get; set; }

        /// <summary>
        /// Gets or sets the RiskAssessmentArea.
        /// </summary>
        public string RiskAssessmentArea { get; set; }
    }
}
