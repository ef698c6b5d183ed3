using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Training Needs Information
    /// </summary>
    public class CrewAppraisalReviewTrainingNeedsDetail
    {
        /// <summary>
        /// Status of the Training Need.
        /// </summary>
        public string TstDesc { get; set; }

        /// <summary>
        /// Id of the Training Need.
        /// </summary>
        public string TndId { get; set; }

        /// <summary>
        /// Title of the course.
        /// </summary>
        public string Course { get; set; }

        /// <summary>
        /// TND created on date.
        /// </summary>
        public DateTime? TndRaisedOn { get; set; }

        /// <summary>
        /// TND created by.
        /// </summary>
        public string TndRaisedBy { get; set; }

        /// <summary>
        /// Training Comments for Appraisal.
        /// </summary>
        public string TrainingComments { get; set; }
    }
}
