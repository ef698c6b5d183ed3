/*
 * Holds appraisal counts for a summary: overdue, due in 30 days, due, completed, total, awaiting
 * approval and awaiting sign-off.
 */
namespace EvraTo.Contracts.Custom.AppraisalManagement
{
    public class AppraisalSummaryStats
    {

        #region Constructor

        /// <summary>
        /// Empty constructor, so every count starts at 0.
        /// </summary>
        public AppraisalSummaryStats()
        {

        }

        #endregion

        #region properties

        public int OverDueCount { get; set; }
        public int DueIn30DaysCount { get; set; }
        public int DueCount { get; set; }
        public int CompletedCount { get; set; }
        /// <summary>
        /// Each count is set on its own; nothing here keeps TotalCount equal to the others' sum.
        /// </summary>
        public int TotalCount { get; set; }

        public int AwaitingApprovalCount { get; set; }
        public int AwaitingSignOffCount { get; set; }

        #endregion
    }
}
