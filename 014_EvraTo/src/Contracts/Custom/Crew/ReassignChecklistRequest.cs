namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// request class to reassign checklist to TrainingMatrix or WorkItem
    /// </summary>
    public class ReassignChecklistRequest
    {
        /// <summary>
        /// When set to an empty guid, the set id is being converted to workitem
        /// When a valid guid, the set id is being converted to trainingmatrix
        /// </summary>
        public string ChecklistId { get; set; }

        /// <summary>
        /// logged checklist id
        /// </summary>
        public string SetId { get; set; }
    }
}
