namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Task counts shown on the task dashboard.
    /// </summary>
    public class TaskDetailSummary
    {
        /// <summary>
        /// Total number of Unassigned Tasks
        /// </summary>
        public int UnassignedCount { get; set; }

        /// <summary>
        /// Total number of In Progress Tasks
        /// </summary>
        public int InProgressCount { get; set; }

        /// <summary>
        /// Total number of tasks assigned to Me (Current User)
        /// </summary>
        public int AssignedToMeCount { get; set; }

        /// <summary>
        /// Total number of Tasks Completed Today
        /// </summary>
        public int CompletedTodayCount { get; set; }
    }
}
