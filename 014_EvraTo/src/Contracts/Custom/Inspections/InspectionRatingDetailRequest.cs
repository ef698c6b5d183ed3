namespace EvraTo.Contracts.Custom.Inspections
{
    using System.Collections.Generic;

    /// <summary>
    /// InspectionRatingDetailRequest
    /// </summary>
    public class InspectionRatingDetailRequest
    {
        /// <summary>
        /// Gets or sets the RatingId.
        /// </summary>
        public string RatingId { get; set; }

        /// <summary>
        /// Gets or sets the VstId.
        /// </summary>
        public string VstId { get; set; }

        /// <summary>
        /// Gets or sets the Rating Detail.
        /// </summary>
        public InspectionRatingPresentDetail Rating { get; set; }

        /// <summary>
        /// Gets or sets the Questions.
        /// </summary>
        public List<InspectionRatingQuestionDetail> Questions { get; set; }

        /// <summary>
        /// Gets or sets SectionId.
        /// </summary>
        public string SectionId { get; set; }

        /// <summary>
        /// Gets or sets the Sdl Id.
        /// </summary>
        public string SdlId { get; set; }

        /// <summary>
        /// Gets or sets the Top Level SectionId.
        /// </summary>
        public string TopLevelSectionId { get; set; }
    }
}
