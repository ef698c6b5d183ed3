namespace EvraTo.Framework.Common.Model.Marine.ManagementOfChange
{
    /// <summary>
    /// Class ApproverStakeholderEnabilityResponse.
    /// </summary>
    public class ApproverStakeholderEnabilityResponse
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance has approver rights.
        /// </summary>
        /// <value><c>true</c> if this instance has approver rights; otherwise, <c>false</c>.</value>
        public bool HasApproverRights { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance has stakeholder rights.
        /// </summary>
        /// <value><c>true</c> if this instance has stakeholder rights; otherwise, <c>false</c>.</value>
        public bool HasStakeholderRights { get; set; }
        /// <summary>
        /// Gets or sets the mod.
        /// </summary>
        /// <value>The mod.</value>
        public string ModId { get; set; }
    }
}
