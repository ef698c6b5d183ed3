namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// Due and overdue are kept in separate fields for the mid-term review, the sign-on meeting and
    /// the final appraisal. All are non-nullable and default to 0.
    /// </summary>
    public class PerformanceAppraisalOverviewDetail
    {
        /// <summary>
        /// Indicates the total count of completed performance appraisals for the vessel
        /// </summary>
        public int AppraisalCompletedCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the mid-term review is overdue
        /// </summary>
        public int MidTermReviewOverdueCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the mid-term review is due
        /// </summary>
        public int MidTermReviewDueCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the sign on meeting is overdue
        /// </summary>
        public int SignOnMeetingOverdueCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the sign on meeting is due
        /// </summary>
        public int SignOnMeetingDueCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the final appraisal is due within specific interval
        /// </summary>
        public int AppraisalDueDateCount { get; set; }

        /// <summary>
        /// Indicates the total count of performance appraisals where the final appraisal is overdue within specific interval
        /// </summary>
        public int AppraisalOverdueDateCount { get; set; }
    }
}
