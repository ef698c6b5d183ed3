/*
 * Carries the dashboard header counters as nullable integers, so a count the producer did not fill
 * stays null instead of reading as zero.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDashboardHeaderDetailResponse
    {
        /// <summary>
        /// A null value means unset. Code that adds or displays these counters must treat null
        /// apart from a real count of 0, because a sum over int? values gives null.
        /// </summary>
        public int? OpenDefectsTotalCount { get; set; }
        public int? OpenCriticalCount { get; set; }
        public int? OpenTechnicalDefectsCount { get; set; }
        public int? OpenVOIRatingCount { get; set; }
        public int? AwaitingClosureCount { get; set; }
        public int? ReopenedDefectsCount { get; set; }
        public int? PendingRescheduleCount { get; set; }
        public int? PlannedForDrydockCount { get; set; }
        public int? PlannedForLayoverCount { get; set; }
        public int? PlannedAtSeaCount { get; set; }
        public int? PlannedAtPortCount { get; set; }
        public int? OpenAwaitingCocCount { get; set; }
        public int? OpenAwaitingFlagCount { get; set; }
        public int? OpenApprovedCocCount { get; set; }
        public int? OpenApprovedFlagCount { get; set; }
        public int? OpenActionCount { get; set; }
        /// <summary>
        /// The four TotalDaughter counters form their own group, separate from the Open, Awaiting
        /// and Planned counters above.
        /// </summary>
        public int? TotalDaughterOverdureCount { get; set; }
        public int? TotalDaughterOpenCount { get; set; }
        public int? TotalDaughterDueIn30DaysCount { get; set; }
        public int? TotalDaughterCriticalCount { get; set; }
    }
}
