/*
 * Non-nullable counts for completed appraisals and for due or overdue mid-term reviews, sign-on
 * meetings and appraisals; each defaults to zero.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
	public class PerformanceAppraisalOverviewDetail
	{
		public int AppraisalCompletedCount { get; set; }
		public int MidTermReviewOverdueCount { get; set; }
		public int MidTermReviewDueCount { get; set; }
		public int SignOnMeetingOverdueCount { get; set; }
		public int SignOnMeetingDueCount { get; set; }
		public int AppraisalDueDateCount { get; set; }
		public int AppraisalOverdueDateCount { get; set; }
	}
}
