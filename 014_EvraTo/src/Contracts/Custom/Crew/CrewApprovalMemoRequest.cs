namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Identifies the crew service and its planning status for which approval memos are requested.
    /// </summary>
    public class CrewApprovalMemoRequest
    {
        /// <summary>
        /// Id of the crew
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// Id of the service
        /// </summary>
        public string ServiceId { get; set; }

        /// <summary>
        /// Id of the planning status
        /// </summary>
        public string PlanningStatusId { get; set; }
    }
}
