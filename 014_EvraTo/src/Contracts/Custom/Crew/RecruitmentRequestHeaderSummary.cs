namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Per-status counts for the recruitment request header.
    /// </summary>
    public class RecruitmentRequestHeaderSummary
    {
        /// <summary>
        /// Total number of Draft berths
        /// </summary>
        public int DraftCount { get; set; }

        /// <summary>
        /// Total number of Submitted for Recruitment Process
        /// </summary>
        public int SendToRecruitmentCount { get; set; }

        /// <summary>
        /// Total number of Recruitment is in Progress
        /// </summary>
        public int InProgressCount { get; set; }

        /// <summary>
        /// Total number of Recruitment is Endorsed
        /// </summary>
        public int EndorsedCount { get; set; }
    }
}
