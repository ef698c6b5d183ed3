namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPanningApprovalDetails
    /// </summary>
    public class VesselPanningApprovalDetails
    {
        /// <summary>
        /// Gets or Sets PlanningPoolVesselRuleId
        /// </summary>
        public string PlanningPoolVesselRuleId { get; set; }

        /// <summary>
        /// Gets or Sets PlanningPoolVesselApprovalsId
        /// </summary>
        public string PlanningPoolVesselApprovalsId { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalTypeId
        /// </summary>
        public string ApprovalTypeId { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalTypeDesc
        /// </summary>
        public string ApprovalTypeDesc { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalTeamId
        /// </summary>
        public string ApprovalTeamId { get; set; }

        /// <summary>
        /// Gets or Sets ApprovalTeamDesc
        /// </summary>
        public string ApprovalTeamDesc { get; set; }

        /// <summary>
        /// Gets or Sets IsCancelled
        /// </summary>
        public bool IsCancelled { get; set; }
    }
}
