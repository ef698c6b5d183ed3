namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserBerthAccessRights
    /// </summary>
    public class UserBerthAccessRights
    {
        /// <summary>
        /// Gets or Sets BerthId
        /// </summary>
        public string BerthId { get; set; }

        /// <summary>
        /// Gets or Sets HasPlanningAccess
        /// </summary>
        public bool HasPlanningAccess { get; set; }

        /// <summary>
        /// Gets or Sets HasApproveRejectAccess
        /// </summary>
        public bool HasApproveRejectAccess { get; set; }

        /// <summary>
        /// Gets or Sets HasCrewChangeAccess
        /// </summary>

        public bool HasCrewChangeAccess { get; set; }
    }
}
