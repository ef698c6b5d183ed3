namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Selects a crew member's allotments for preview.
    /// </summary>
    public class CrewAllotmentPreviewRequest
    {
        /// <summary>
        /// Crew Id.
        /// </summary>
        public string CrewId { get; set; }
        
        /// <summary>
        /// Is SLT Allotment
        /// </summary>
        public bool IsSLTAllotment { get; set; }

        /// <summary>
        /// Include Pending Approvals
        /// </summary>
        public bool IncludePendingApprovals { get; set; }
    }
}
